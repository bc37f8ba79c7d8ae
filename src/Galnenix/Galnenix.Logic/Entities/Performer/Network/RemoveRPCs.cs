using Galnenix;
using UnityEngine;

/// <summary>
/// Calls the removePeer message on all network objects that are owned by the specified player.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Remove RPCs")]
[GalnenixLogicMenu("Performer/Network/Remove RPCs")]
public class RemoveRPCs : AbstractPlayerIdEntity
{
	/// <summary>
	/// Should we notify the other players that the player was disconnected?
	/// </summary>
	public bool SendDisconnectionNotification = true;

	/// <inheritdoc cref="AbstractPlayerIdEntity.Trigger"/>
	/// <remarks>
	/// <para><paramref name="target"/> is used to find the corresponding NetworkPlayer from <see cref="Network.connections"/>.</para>
	/// <inheritdoc cref="Network.RemoveRPCs(NetworkPlayer)"/>
	/// </remarks>
	protected override TriggerResult Trigger(int target)
	{
		// The ID is an index into Network.connections. An index past the end fails for that ID,
		// and so fails the combined result.
		if (target < Network.connections.Length)
		{
			NetworkPlayer networkPlayer = Network.connections[target];
			// This clears the buffered RPCs sent by that player.
			Network.RemoveRPCs(networkPlayer);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
