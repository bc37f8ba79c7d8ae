/*
 * Serializable bundle of explosion force settings, with Mode defaulting to ForceMode.Acceleration.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class ExplosionForce
    {
        public float Force;
        public Vector3 Position;
        public float Radius;
        public float UpwardsModifier;
        public ForceMode Mode = ForceMode.Acceleration;

        public ExplosionForce () { }
    }
}
