using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an entity for generic joints.
/// </summary>
public abstract class AbstractJointEntity : Performer
{
	/// <summary>
	/// List of Joints to use this performer on. Outgoing Target.
	/// </summary>
	[OutgoingTarget]
	public Joint[] JointsToAffect = new Joint[1];

	protected override TriggerResult OnActivatedByTrigger (object value)
	{
		var totalResult = new TriggerResult (this, 0, true);
		foreach (var target in JointsToAffect)
		{
			// Null entries still reach Trigger.
			var result = Trigger (target);
			// Succeeds only if every joint succeeded. An empty list stays successful with zero
			// time.
			totalResult.IsSuccessful = totalResult.IsSuccessful && result.IsSuccessful;
			totalResult.TimeToExecute += result.TimeToExecute;
		}
		return totalResult;
	}
	
	protected abstract TriggerResult Trigger (Joint target);
}
