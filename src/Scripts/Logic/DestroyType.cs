namespace Galnenix
{
	/// <summary>
	/// ObjectDestroy = UnityEngine.Object.Destroy
	/// ObjectDestroyImmediate = UnityEngine.Object.DestroyImmediate
	/// </summary>
	[System.Serializable]
	public enum DestroyType
	{
		ObjectDestroy,
		/// <summary>
		/// Destroys within the same call instead of waiting for the end of the frame.
		/// </summary>
		ObjectDestroyImmediate
	}
}
