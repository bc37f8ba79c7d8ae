using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Extension methods that run work over time on a MonoBehaviour.
	/// </summary>
	public static class MonoBehaviourExtension
	{
		/// <summary>
		/// Starts, on the owner, the turning of a target from one rotation to another over the given seconds.
		/// </summary>
		public static Coroutine LerpRotationOverTime(this MonoBehaviour owner, Transform target, Quaternion from, Quaternion to, float time)
		{
			return owner.StartCoroutine(Move.OverTime(time, t => target.rotation = Quaternion.Slerp(from, to, t)));
		}
	}
}
