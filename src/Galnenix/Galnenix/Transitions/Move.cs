using System;
using System.Collections;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Coroutines that move a Transform or a Rigidbody from one position to another over time, each along its own curve.
	/// Run them one after another with <c>yield return StartCoroutine(...)</c>.
	/// </summary>
	public static class Move
	{
		/// <summary>
		/// Calls apply each frame with the fraction of the time passed, from 0, ending with exactly 1 when the time has passed.
		/// </summary>
		public static IEnumerator OverTime(float time, Action<float> apply)
		{
			float start = Time.time;
			for (float passed = 0; passed < time - 0.0001f; passed = Time.time - start)
			{
				apply(passed / time);
				yield return null;
			}
			apply(1f);
		}

		/// <summary>
		/// Moves a Transform in a straight line at a steady speed.
		/// </summary>
		public static IEnumerator LerpTransform(Transform transform, Vector3 start, Vector3 end, float time)
		{
			return OverTime(time, t => transform.position = Vector3.Lerp(start, end, t));
		}

		/// <summary>
		/// Moves a Rigidbody in a straight line at a steady speed.
		/// </summary>
		public static IEnumerator LerpRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time, t => t);
		}

		/// <summary>
		/// Moves a Rigidbody easing in and out along the cubic Hermite curve 3t² - 2t³.
		/// </summary>
		public static IEnumerator HermiteRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time, t => t * t * (3f - 2f * t));
		}

		/// <summary>
		/// Moves a Rigidbody easing out along a quarter sine.
		/// </summary>
		public static IEnumerator SinerpRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time, t => Mathf.Sin(t * Mathf.PI * 0.5f));
		}

		/// <summary>
		/// Moves a Rigidbody easing in along a quarter cosine.
		/// </summary>
		public static IEnumerator CoserpRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time, t => 1f - Mathf.Cos(t * Mathf.PI * 0.5f));
		}

		/// <summary>
		/// Moves a Rigidbody past the end and bouncing back onto it.
		/// </summary>
		public static IEnumerator BerpRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time,
				t => (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * (float)System.Math.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t)));
		}

		/// <summary>
		/// Moves a Rigidbody easing in and out along the smoother step curve 6t⁵ - 15t⁴ + 10t³.
		/// </summary>
		public static IEnumerator SmoothStepRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time)
		{
			return MoveRigidbody(rigidbody, start, end, time, t => t * t * t * (t * (6f * t - 15f) + 10f));
		}

		static IEnumerator MoveRigidbody(Rigidbody rigidbody, Vector3 start, Vector3 end, float time, Func<float, float> curve)
		{
			return OverTime(time, t => rigidbody.MovePosition(start + (end - start) * curve(t)));
		}
	}
}
