using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Extension methods for Vector3.
	/// </summary>
	public static class Vector3Extension
	{
		/// <summary>
		/// Adds an increment to angles in degrees, each axis wrapped into [0, 360).
		/// </summary>
		public static Vector3 IncrementDegrees(this Vector3 degrees, Vector3 increment)
		{
			return new Vector3(
				(degrees.x + increment.x).ClampBetween0And360WithWrap(),
				(degrees.y + increment.y).ClampBetween0And360WithWrap(),
				(degrees.z + increment.z).ClampBetween0And360WithWrap());
		}
	}
}
