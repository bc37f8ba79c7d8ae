using UnityEngine;
using Galnenix;

/// <summary>
/// This performer passes any entity triggering it to the linked performers.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Entity Conduit")]
[GalnenixLogicMenu("Performer/Entity Conduit")]
public class EntityConduit : Performer
{
	protected override TriggerResult OnActivatedByTrigger( object value )
	{
		// Performs no action of its own and always reports success with the default result.
		return new TriggerResult( this );
	}
}
