using System;
using UnityEngine;

namespace Galnenix
{
	/// <summary>
	/// Serializable so the owning component can edit it inline in the Inspector.
	/// </summary>
	[Serializable]
	public class Message
	{
		/// <summary>
		/// The Method name to find a call, should be the same name as the Method name that you want to call.
		/// </summary>
		public string MethodName;
		
		/// <summary>
		/// Whether a receiver is required to handle the message.
		/// </summary>
		public SendMessageOptions SendMessageOptions;
	}
}
