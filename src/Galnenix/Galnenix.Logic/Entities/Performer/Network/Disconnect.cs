using Galnenix;
using UnityEngine;

/// <summary>
/// Closes the connection to the specified player.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Disconnect")]
[GalnenixLogicMenu("Performer/Network/Disconnect")]
public class Disconnect : AbstractPlayerIdEntity
{
	/// <summary>
	/// Should we notify the other players that the player was disconnected?
	/// </summary>
	public bool SendDisconnectionNotification = true;

	/// <inheritdoc cref="AbstractPlayerIdEntity.Trigger"/>
	/// <remarks>
	/// <para><paramref name="target"/> is used to find the corresponding NetworkPlayer from <see cref="Network.connections"/>.</para>
	/// <inheritdoc cref="Network.CloseConnection(NetworkPlayer, Boolean)"/>
	/// </remarks>
	protected override TriggerResult Trigger(int target)
	{
		// The ID is an index into Network.connections. An index past the end fails for that ID,
		// and so fails the combined result.
		if(target < Network.connections.Length)
		{
			NetworkPlayer networkPlayer = Network.connections[target];
			// SendDisconnectionNotification decides whether the closed player is told about the
			// disconnect.
			Network.CloseConnection(networkPlayer, SendDisconnectionNotification);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
