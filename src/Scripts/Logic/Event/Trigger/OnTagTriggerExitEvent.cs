using UnityEngine;
using Galnenix;

/// <summary>
/// Contains references to the colliders that exited the trigger.
/// </summary>
[GalnenixLogicMenuAttribute( "Event/Trigger/Tag Trigger Exit" )]
[AddComponentMenu( "GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Tag Trigger Exit" )]
public class OnTagTriggerExitEvent : BaseTagTriggerEvent
{
	public void OnTriggerExit( Collider other )
	{
		// Unity calls this once for each collider leaving the trigger, so each exit activates
		// separately.
		Activate( other );
	}
}
