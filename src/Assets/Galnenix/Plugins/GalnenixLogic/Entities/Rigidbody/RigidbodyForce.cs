/*
 * Serializable force settings plus the space they apply in, world by default.
 */
using System;
using UnityEngine;

namespace Galnenix
{
    [Serializable]
    public class RigidbodyForce : Force
    {
        public RelativeForce Relative = RelativeForce.World;
    }
}
