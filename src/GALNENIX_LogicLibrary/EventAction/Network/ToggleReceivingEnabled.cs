using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action sets the receiving enabled state of a message group on the given player.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Toggle Receiving Enabled")]
[GalnenixLogicMenu("Performer/Network/Toggle Receiving Enabled")]
public class ToggleReceivingEnabled : AbstractPlayerGroupEntity
{
	public bool ReceivingEnabled = false;
	
	protected override TriggerResult Trigger(PlayerGroup target)
	{
		// Player is an index into the current connection list, so it can point to another client
		// as clients join or leave. An index past the end fails.
		if ( target.Player < Network.connections.Length )
		{
			NetworkPlayer player = Network.connections[target.Player];
			Network.SetReceivingEnabled(player, target.Group, ReceivingEnabled);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
