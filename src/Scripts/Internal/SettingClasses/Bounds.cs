/*
 * Serializable holder for five bound vectors; nothing keeps Center, Extents, Max, Min and Size
 * consistent with each other.
 */
namespace Galnenix
{
    using System;
    using UnityEngine;

    [Serializable]
    public class Bounds
    {
        public Vector3 Center;
        public Vector3 Extents;
        public Vector3 Max;
        public Vector3 Min;
        public Vector3 Size;
    }
}
