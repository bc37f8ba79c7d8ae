namespace Galnenix
{
	/// <summary>
	/// Random numbers over the engine's.
	/// </summary>
	public static class Random
	{
		/// <summary>
		/// A random number between min and max.
		/// </summary>
		public static float Range(float min, float max)
		{
			return UnityEngine.Random.Range(min, max);
		}
	}
}
