namespace Galnenix
{
	/// <summary>
	/// Extension methods for floats.
	/// </summary>
	public static class FloatExtension
	{
		/// <summary>
		/// The value held between min and max.
		/// </summary>
		public static float Clamp(this float value, float min, float max)
		{
			return UnityEngine.Mathf.Clamp(value, min, max);
		}

		/// <summary>
		/// The value held between 0 and 1.
		/// </summary>
		public static float ClampBetween0And1(this float value)
		{
			return value.Clamp(0f, 1f);
		}

		/// <summary>
		/// The value held between 0 and 360 degrees: below 0 gives 0, above 360 gives 360.
		/// </summary>
		public static float ClampBetween0And360(this float value)
		{
			return value.Clamp(0f, 360f);
		}

		/// <summary>
		/// The value wrapped into [0, 360) degrees: 370 gives 10, -10 gives 350.
		/// </summary>
		public static float ClampBetween0And360WithWrap(this float value)
		{
			return UnityEngine.Mathf.Repeat(value, 360f) % 360f;
		}

		/// <summary>
		/// The value moved towards another by the fraction t.
		/// </summary>
		public static float Lerp(this float from, float to, float t)
		{
			return Math.Lerp(from, to, t);
		}

		/// <summary>
		/// True when the value is zero.
		/// </summary>
		public static bool IsZero(this float value)
		{
			return value == 0f;
		}
	}
}
