using UnityEngine;
using Galnenix;

/// <summary>
/// Change Connection Tester Address
/// <para>Changes the default address and port of the node that will run the address connection tester.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Change Connection Tester Address")]
[GalnenixLogicMenu("Performer/Network/Change Connection Tester Address")]
public class ChangeConnectionTesterAddress : Performer
{
	/// <summary>
	/// The address of the tester.
	/// </summary>
	public NetworkAddress TesterAddress;
	
	protected override TriggerResult OnActivatedByTrigger (object value = null)
	{
		// These are static settings, so they apply to the whole application rather than to this
		// GameObject. No target is needed, so the result is always success.
		Network.connectionTesterIP = TesterAddress.IP;
		Network.connectionTesterPort = TesterAddress.Port;
		return new TriggerResult(this, 0.0f, true);
	}
}
