/*
 * Serializable look-at settings: a transform, its target transform, and a world-up vector.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class LookAt
    {
        public Transform Transform;
        public Transform TransformToLookAt;
        public Vector3 WorldUp = Vector3.up;

        public LookAt () { }
    }
}
