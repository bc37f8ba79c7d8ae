namespace Galnenix
{
	/// <summary>
	/// On    = Toggle on
	/// Off   = Toggle off
	/// Toggle= Toggles between on and off
	/// </summary>
	[System.Serializable]
	public enum ToggleType
	{
		/// <summary>
		/// On is value 0, so an unset serialized field defaults to On.
		/// </summary>
		On,
		Off,
		Toggle
	}
}
