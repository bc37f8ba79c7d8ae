using Galnenix;
using UnityEngine;

/// <summary>
/// Returns a TriggerResult with a time equal to <see cref="SecondsToWait"/>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Wait For Time To Pass")]
[GalnenixLogicMenu("Performer/Wait For Time To Pass")]
public class WaitForTimeToPass : Performer
{
	/// <summary>
	/// How many seconds this Entity should wait before returning a successful result.
	/// </summary>
	public float SecondsToWait = 0;

	/// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		// Nothing is done here. The returned time is the whole delay, and 0 means no wait.
		return new TriggerResult(this, SecondsToWait, true);
	}
}
