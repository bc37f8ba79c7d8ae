/*
 * Performer that calls Galnenix.Input.Reset on every activation, ignores the trigger value and
 * reports success.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Input/Reset Input Axis")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Input/Reset Input Axis")]
	public class ResetInput : Performer
	{	
		protected override TriggerResult OnActivatedByTrigger(object value)
		{
			Galnenix.Input.Reset();
			return new TriggerResult(this); 
		}
	}
}
