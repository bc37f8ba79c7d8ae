/*
 * Sets Unity's background loading thread priority to the chosen ThreadPriority whenever triggered;
 * the incoming value is ignored and the result always reports success with no execution time.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Application/Change Background Loading Priority")]
[GalnenixLogicMenu("Performer/Application/Change Background Loading Priority")]
public class ChangeBackgroundLoadingPriority : Performer
{
	public ThreadPriority ThreadPriority = ThreadPriority.Low;
	
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		Application.backgroundLoadingPriority = ThreadPriority;
		return new TriggerResult(this, 0, true);
	}
}
