using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Extension methods for Transform.
	/// </summary>
	public static class TransformExtension
	{
		/// <summary>
		/// Places the transform the fraction t of the way from one position to another.
		/// </summary>
		public static void LerpPosition(this Transform transform, Vector3 from, Vector3 to, float t)
		{
			transform.position = Vector3.Lerp(from, to, t);
		}

		/// <summary>
		/// Turns the transform the fraction t of the way from one rotation to another, given in Euler angles.
		/// </summary>
		public static void LerpRotation(this Transform transform, Vector3 fromEuler, Vector3 toEuler, float t)
		{
			transform.LerpRotation(Quaternion.Euler(fromEuler), Quaternion.Euler(toEuler), t);
		}

		/// <summary>
		/// Turns the transform the fraction t of the way from one rotation to another.
		/// </summary>
		public static void LerpRotation(this Transform transform, Quaternion from, Quaternion to, float t)
		{
			transform.rotation = Quaternion.Lerp(from, to, t);
		}
	}
}
