namespace Galnenix
{
	/// <summary>
	/// Math helpers over the engine's.
	/// </summary>
	public static class Math
	{
		/// <summary>
		/// The value the fraction t of the way from one value to another, t held between 0 and 1.
		/// </summary>
		public static float Lerp(float from, float to, float t)
		{
			return UnityEngine.Mathf.Lerp(from, to, t);
		}
	}
}
