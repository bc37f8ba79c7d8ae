using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action sets the IP address of the NAT facilitator, by assigning the IP and Port properties across.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Variables/Change Nat Facilitator Address")]
[GalnenixLogicMenu("Performer/Network/Variables/Variables/Change Nat Facilitator Address")]
public class ChangeNatFacilitatorAddress : Performer
{
	public NetworkAddress NatFacilitatorAddress;
	
	protected override TriggerResult OnActivatedByTrigger (object value = null)
	{
		// IP and port are set together without validation. The value passed by the trigger is
		// ignored, and the result always succeeds.
		Network.natFacilitatorIP = NatFacilitatorAddress.IP;
		Network.natFacilitatorPort = NatFacilitatorAddress.Port;
		return new TriggerResult(this, 0, true);
	}
}
