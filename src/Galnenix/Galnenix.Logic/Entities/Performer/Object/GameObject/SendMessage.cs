using System;
using Galnenix;
using UnityEngine;

/// <summary>
/// Sends a message to the selected GameObject.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/GameObject/Send Message")]
[GalnenixLogicMenu("Performer/Object/GameObject/Send Message")]
public class SendMessage : AbstractGameObjectEntity
{
	/// <summary>
	/// The message to send to the GameObject.
	/// </summary>
	public Message MessageToSend;

	/// <inheritdoc cref="AbstractGameObjectEntity.Trigger"/>
	/// <remarks>
	/// <inheritdoc cref="GameObject.SendMessage(string, object)"/>
	/// </remarks>
	protected override TriggerResult Trigger(GameObject target)
	{
		// An empty method name fails without sending anything.
		if (target != null && MessageToSend.MethodName.Length > 0)
		{
			// SendMessageOptions decides whether a missing receiver method raises an error.
			target.SendMessage(MessageToSend.MethodName, MessageToSend.SendMessageOptions);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
