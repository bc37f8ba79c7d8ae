namespace Galnenix
{
	/// <summary>
	/// Options for sending a message to an entity.
	/// </summary>
	public enum SendMessageOptions
	{
		/// <summary>
		/// An error is printed if the message is sent but not received.
		/// </summary>
		Message,
		/// <summary>
		/// Components on the destination GameObject AND all its ancestors (parent and beyond) will receive the message.
		/// </summary>
		Upwards,
		/// <summary>
		/// Components on the destination GameObject AND all its descendants (children and beyond) will receive the message.
		/// </summary>
		Broadcast
	}
}
