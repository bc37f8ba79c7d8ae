using UnityEngine;
using Galnenix;

/// <summary>
/// On Tag Trigger Stay Event.
/// <para>Event activated when on trigger stays is activate and tag of collider triggering matches.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Tag Trigger Stay")]
[GalnenixLogicMenu("Event/Trigger/Tag Trigger Stay")]
public class OnTagTriggerStayEvent : BaseTagTriggerEvent 
{
	/// <summary>
	/// Raises the trigger stay event.
	/// </summary>
	/// <param name="other">Collider that is triggering.</param>
	public void OnTriggerStay(Collider other)
	{
		// Unity sends this every physics step while the collider stays inside the trigger, so
		// outputs can activate repeatedly.
		Activate(other);
	}
}
