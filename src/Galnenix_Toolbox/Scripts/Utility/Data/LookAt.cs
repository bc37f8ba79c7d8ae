using UnityEngine;

namespace Galnenix
{
    [System.Serializable]
    public class LookAt
    {
        public Transform Transform;
        public Transform TransformToLookAt;
        public Vector3 WorldUp = new Vector3(0f, 1f, 0f);

        public LookAt () { }
    }
}
