using UnityEngine;
using Galnenix;

/// <summary>
/// Toggles sending enabled through network groups.
/// </summary>
[GalnenixLogicMenu("Performer/Network/Toggle Sending Enabled")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Toggle Sending Enabled")]
public class ToggleSendingEnabled : AbstractGroupIdEntity
{
	/// <summary>
	/// If checked, will allow sending, false otherwise.
	/// </summary>
	public bool SendingEnabled = false;

	/// <summary>
	/// target is handed straight to Network.SetSendingEnabled as the group. This always reports
	/// success with zero time.
	/// </summary>
	protected override TriggerResult Trigger (int target)
	{
		Network.SetSendingEnabled (target, SendingEnabled);
		return new TriggerResult (this, 0, true);
	}
}
