using Galnenix;
using UnityEngine;

/// <summary>
/// Destroys the player objects that are owned by the specified player.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Destroy Player Objects")]
[GalnenixLogicMenu("Performer/Network/Destroy Player Objects")]
public class DestroyPlayerObjects : AbstractPlayerIdEntity
{
	/// <summary>
	/// Should we notify the other players that the player was disconnected?
	/// </summary>
	public bool SendDisconnectionNotification = true;

	/// <inheritdoc cref="AbstractPlayerIdEntity.Trigger"/>
	/// <remarks>
	/// <para><paramref name="target"/> is used to find the corresponding NetworkPlayer from <see cref="Network.connections"/>.</para>
	/// <inheritdoc cref="Network.DestroyPlayerObjects(NetworkPlayer)"/>
	/// </remarks>
	protected override TriggerResult Trigger(int target)
	{
		// The ID is an index into Network.connections. An index past the end fails for that ID,
		// and so fails the combined result in AbstractPlayerIdEntity.
		if (target < Network.connections.Length)
		{
			NetworkPlayer networkPlayer = Network.connections[target];
			// This removes every network-instantiated object owned by that player.
			Network.DestroyPlayerObjects(networkPlayer);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
