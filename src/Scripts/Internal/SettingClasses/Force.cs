using System;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Serializable so it saves and edits as a nested field in the Inspector.
	/// </summary>
	[Serializable]
	public class Force
	{
		/// <summary>
		/// The direction to apply the force in. 
		/// </summary>
		public Vector3 ForceToApply;
		
		/// <summary>
		/// Need to emit continuously over a long time period or add a constant acceleration throughout the duration? 
		/// </summary>
		public ForceMode Mode = ForceMode.Acceleration;
	}
}
