using UnityEngine;

namespace Galnenix
{
    /// <summary>
    /// Used to move or lerp on position between one point and another
    /// </summary>
    [System.Serializable]
    public class MoveTo
    {
        public Transform Current;

        public Transform Target;
        /// <summary>
        /// Serializable so it shows as a nested group in the inspector.
        /// </summary>
        public float MaxDelta;
    }
}
