// A stand-in for the Unity engine: joints and their settings as plain state; nothing is simulated.
namespace UnityEngine
{
	public enum ConfigurableJointMotion
	{
		Locked,
		Limited,
		Free
	}

	public enum JointDriveMode
	{
		None,
		Position,
		Velocity,
		PositionAndVelocity
	}

	public enum JointProjectionMode
	{
		None,
		PositionOnly,
		PositionAndRotation
	}

	public enum RotationDriveMode
	{
		XYAndZ,
		Slerp
	}

	public struct JointDrive
	{
		public JointDriveMode mode;
		public float positionSpring, positionDamper, maximumForce;
	}

	public struct JointMotor
	{
		public float targetVelocity, force;
		public bool freeSpin;
	}

	public struct JointSpring
	{
		public float spring, damper, targetPosition;
	}

	public struct JointLimits
	{
		public float min, max, minBounce, maxBounce;
	}

	public struct SoftJointLimit
	{
		public float limit, spring, damper, bounciness;
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody;
		public Vector3 anchor;
		public Vector3 axis = Vector3.right;
		/// <summary>
		/// Nothing reads these limits here, so a joint never breaks, unlike Unity, which removes a
		/// joint whose break force or torque is exceeded.
		/// </summary>
		public float breakForce = float.PositiveInfinity, breakTorque = float.PositiveInfinity;
	}

	public class HingeJoint : Joint
	{
		public JointMotor motor;
		public JointLimits limits;
		public JointSpring spring;
		public bool useLimits, useMotor, useSpring;
	}

	public class SpringJoint : Joint
	{
		public float spring = 2, damper = 0.2f, minDistance, maxDistance;
	}

	public class CharacterJoint : Joint
	{
		public Vector3 swingAxis = Vector3.up;
		public SoftJointLimit lowTwistLimit, highTwistLimit, swing1Limit, swing2Limit;
	}

	public class ConfigurableJoint : Joint
	{
		public JointDrive xDrive, yDrive, zDrive, angularXDrive, angularYZDrive, slerpDrive;
		public ConfigurableJointMotion xMotion, yMotion, zMotion, angularXMotion, angularYMotion, angularZMotion;
		public SoftJointLimit linearLimit, lowAngularXLimit, highAngularXLimit, angularZLimit;
		public Vector3 targetPosition, targetVelocity, targetAngularVelocity, secondaryAxis = Vector3.up;
		public Quaternion targetRotation = Quaternion.identity;
		public JointProjectionMode projectionMode;
		public float projectionDistance = 0.1f, projectionAngle = 5;
		public RotationDriveMode rotationDriveMode;
		public bool configuredInWorldSpace;
	}
}
