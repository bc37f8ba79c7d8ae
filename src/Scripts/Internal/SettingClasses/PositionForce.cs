using System;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// A force applied at a point off the centre of mass can also spin the body.
	/// </summary>
	[Serializable]
	public class PositionForce : Force
	{
		/// <summary>
		/// The location in world space to push from towards ForceToApply 
		/// </summary>
		public Transform Position;
	}
}
