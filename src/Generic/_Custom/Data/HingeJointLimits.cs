/*
 * Serializable hinge limit values: Min, Max and a bounce value for each.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class HingeJointLimits
    {
        public float Max;
        public float Min;
        public float MaxBounce;
        public float MinBounce;
    }
}
