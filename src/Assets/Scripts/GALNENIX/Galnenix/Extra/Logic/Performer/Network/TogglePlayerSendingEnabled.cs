/*
 * Turns sending to one connected player, in one network group, on or off.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Toggle Player Sending Enabled")]
[Galnenix.GalnenixLogicMenu("Performer/Network/Toggle Player Sending Enabled")]
public class TogglePlayerSendingEnabled : AbstractPlayerGroupEntity
{
    public bool SendingEnabled = false;

    protected override TriggerResult Trigger(PlayerGroup target)
    {
		// Player is an index into Network.connections. An index at or past the count gives a
		// failed result, for example index 2 when there are two connections.
		if (target.Player < Network.connections.Length)
		{
			NetworkPlayer player = Network.connections[target.Player];
			Network.SetSendingEnabled(player, target.Group, SendingEnabled);
			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0.0f, false);
    }
}
