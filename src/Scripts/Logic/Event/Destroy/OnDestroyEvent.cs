using UnityEngine;
using Galnenix;

/// <summary>
/// Contains a reference to this GameObject that will be sent to the Performer.
/// </summary>
[GalnenixLogicMenuAttribute( "Event/Destroy/Destroy" )]
[AddComponentMenu( "GALNENIX Toolbox/GALNENIX Logic/Event/Destroy/Destroy" )]
public class OnDestroyEvent : BaseEvent
{
	public void OnDestroy()
	{
		// Passes null, so performers get no collider or value from this event.
		ActivateEvent( null );
	}
}
