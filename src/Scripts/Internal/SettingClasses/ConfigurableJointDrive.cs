/*
 * Serializable joint drive settings; Mode defaults to Velocity, and no force, damper or spring
 * value is range-checked.
 */
namespace Galnenix
{
    using System;
    using UnityEngine;

    [Serializable]
    public class ConfigurableJointDrive
    {
        public float MaximumForce;
        public JointDriveMode Mode = JointDriveMode.Velocity;
        public float PositionDamper;
        public float PositionSpring;
    }
}
