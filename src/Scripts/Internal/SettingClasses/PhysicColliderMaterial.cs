using System;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Serializable set of PhysicMaterial settings. When two colliders use different combine modes,
	/// Unity picks the higher of Average, Minimum, Multiply, Maximum in that order. With Multiply,
	/// bounciness 0.5 against 0.4 gives 0.2. Secondary direction values only matter when
	/// FrictionDirection2 is non-zero.
	/// </summary>
	[Serializable]
	public class PhysicColliderMaterial
	{
		/// <summary>
		/// How does a second colliding object's Bounciness affect the combined Bounciness? 
		/// </summary>
		public PhysicMaterialCombine BounceCombine = PhysicMaterialCombine.Multiply;
		
		/// <summary>
		/// The friction direction expressed as an arrow.
		/// </summary>
		public Vector3 FrictionDirection;
		
		/// <summary>
		/// How does a second colliding object's Friction affect the combined friction?
		/// </summary>
		public PhysicMaterialCombine FrictionCombine = PhysicMaterialCombine.Multiply;
		
		/// <summary>
		/// How bouncy is the surface? A value of 0 will not bounce. A value of 1 will bounce without any loss of energy.
		/// </summary>
		public float Bounciness;
		
		/// <summary>
		/// The directional friction arrow in a different direction. Used if direction2 is not Vector3.zero. 
		/// </summary>
		public Vector3 FrictionDirection2;
		
		/// <summary>
		/// Dynamic friction of the second directional arrow. Used if direction2 is not Vector3.zero and dynamicFriction2 and staticFriction2 are used.
		/// </summary>
		public float DynamicFriction2;
		
		/// <summary>
		/// How much the object slides on the surface if it is moving. 0 is no friction (slippery) and 1 is high friction (sticky).
		/// </summary>
		public float DynamicFriction;
		
		/// <summary>
		/// Static friction of the second directional arrow. Used if direction2 is not Vector3.zero.
		/// </summary>
		public float StaticFriction2;
		
		/// <summary>
		/// How much the object slides on the surface while it is not moving. 0 is no friction (slippery) and 1 is high friction (sticky).
		/// </summary>
		public float StaticFriction;
	}
}
