/*
 * Serializable data-only record of one particle's motion, spin, size, colour and energy.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class Particle
    {
        public Vector3 Position;
        public Vector3 Velocity;
        public float Size;
        public float Energy;
        public Color Color;
        public float Rotation;
        public float AngularVelocity;
    }
}
