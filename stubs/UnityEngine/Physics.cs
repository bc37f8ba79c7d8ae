// A stand-in for the Unity engine: rigidbodies and colliders as plain state. There is no
// physics simulation: forces change the velocities by their mode, moves set the pose.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force = 0,
		Impulse = 1,
		VelocityChange = 2,
		Acceleration = 5
	}

	public enum CollisionDetectionMode
	{
		Discrete,
		Continuous,
		ContinuousDynamic
	}

	public enum RigidbodyInterpolation
	{
		None,
		Interpolate,
		Extrapolate
	}

	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezePosition = 14,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public enum PhysicMaterialCombine
	{
		Average,
		Multiply,
		Minimum,
		Maximum
	}

	public class Rigidbody : Component
	{
		bool sleeping;

		public Vector3 velocity, angularVelocity, centerOfMass;
		public Vector3 inertiaTensor = Vector3.one;
		public Quaternion inertiaTensorRotation = Quaternion.identity;
		public float mass = 1, drag, angularDrag = 0.05f, maxAngularVelocity = 7;
		public float sleepVelocity = 0.14f, sleepAngularVelocity = 0.14f;
		public int solverIterationCount = 6;
		public bool useGravity = true, isKinematic, freezeRotation, detectCollisions = true, useConeFriction;
		public RigidbodyConstraints constraints;
		public CollisionDetectionMode collisionDetectionMode;
		public RigidbodyInterpolation interpolation;

		public Vector3 position
		{
			get { return transform.position; }
			set { transform.position = value; }
		}

		public Quaternion rotation
		{
			get { return transform.rotation; }
			set { transform.rotation = value; }
		}

		public void MovePosition(Vector3 position)
		{
			// The pose is set at once here; Unity moves the body during the next physics step.
			this.position = position;
		}

		public void MoveRotation(Quaternion rotation)
		{
			this.rotation = rotation;
		}

		/// <summary>Sets the mass from the density over a unit volume.</summary>
		public void SetDensity(float density)
		{
			// The colliders' volume is not used here, unlike Unity, which scales the density by
			// the volume of the attached colliders.
			mass = density;
		}

		public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			// The velocity changes at once here; Unity applies an added force during the next
			// physics step, so a velocity read right after the call is still unchanged there.
			velocity += Change(force, mode, mass);
			sleeping = false;
		}

		public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force)
		{
			AddForce(rotation * force, mode);
		}

		public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
		{
			var change = Change(torque, mode, 1);
			angularVelocity += new Vector3(change.x / inertiaTensor.x, change.y / inertiaTensor.y, change.z / inertiaTensor.z);
			sleeping = false;
		}

		public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
		{
			AddTorque(rotation * torque, mode);
		}

		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force)
		{
			AddForce(force, mode);
			AddTorque(Vector3.Cross(position - (this.position + centerOfMass), force), mode);
		}

		/// <summary>A force away from the explosion that falls off linearly to nothing at its radius.</summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
		{
			var away = position - (explosionPosition - Vector3.up * upwardsModifier);
			float distance = away.magnitude;
			if (explosionRadius > 0 && distance > explosionRadius)
				return;
			float falloff = explosionRadius > 0 ? 1 - distance / explosionRadius : 1;
			AddForce(away.normalized * explosionForce * falloff, mode);
		}

		public void Sleep()
		{
			sleeping = true;
			velocity = angularVelocity = Vector3.zero;
		}

		public void WakeUp()
		{
			sleeping = false;
		}

		public bool IsSleeping()
		{
			// Only Sleep sets this flag here; Unity also puts a body to sleep on its own once it
			// has slowed below the sleep thresholds.
			return sleeping;
		}

		static Vector3 Change(Vector3 force, ForceMode mode, float mass)
		{
			switch (mode)
			{
				case ForceMode.Force: return force / mass * Time.fixedDeltaTime;
				case ForceMode.Acceleration: return force * Time.fixedDeltaTime;
				case ForceMode.Impulse: return force / mass;
				default: return force;
			}
		}
	}

	public class PhysicMaterial : Object
	{
		public PhysicMaterialCombine bounceCombine, frictionCombine;
		public float bounciness, dynamicFriction, dynamicFriction2;
		public Vector3 frictionDirection, frictionDirection2;
	}

	public class Collider : Component
	{
		PhysicMaterial instance;

		public PhysicMaterial sharedMaterial;

		/// <summary>The collider's own material: a copy of the shared one, made when first asked for.</summary>
		public PhysicMaterial material
		{
			get
			{
				if (instance == null)
					instance = sharedMaterial != null ? (PhysicMaterial)Instantiate(sharedMaterial) : new PhysicMaterial();
				return instance;
			}
			set { instance = value; }
		}

		public Bounds bounds
		{
			// The bounds are always a point at the transform's position here, unlike Unity, which
			// gives the world-space box around the collider's shape.
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		/// <summary>The rigidbody on the collider's GameObject or the nearest parent that has one.</summary>
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (var target = transform; target != null; target = target.parent)
					if (target.rigidbody != null)
						return target.rigidbody;
				return null;
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float height = 2;
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;
		public bool convex, smoothSphereCollisions;
	}

	public struct Bounds
	{
		public Vector3 center, extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			extents = size / 2;
		}

		public Vector3 size
		{
			get { return extents * 2; }
			set { extents = value / 2; }
		}

		public Vector3 min
		{
			get { return center - extents; }
			set { SetMinMax(value, max); }
		}

		public Vector3 max
		{
			get { return center + extents; }
			set { SetMinMax(min, value); }
		}

		void SetMinMax(Vector3 min, Vector3 max)
		{
			extents = (max - min) / 2;
			center = min + extents;
		}
	}
}
