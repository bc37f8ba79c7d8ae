/*
 * Extends MoveTo with one serializable float, MagnitudeDelta, set in the editor.
 */
using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class MoveToRotation : MoveTo
    {
        public float MagnitudeDelta;
    }
}
