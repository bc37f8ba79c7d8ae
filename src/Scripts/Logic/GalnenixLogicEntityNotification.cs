namespace Galnenix
{
	/// <summary>
	/// Show the entity a notification.
	/// </summary>
	public enum GalnenixLogicEntityNotification
	{
		/// <summary>
		/// None
		/// </summary>
		None,
		/// <summary>
		/// Updated
		/// </summary>
		Updated,
		/// <summary>
		/// New
		/// </summary>
		New
	}
}
