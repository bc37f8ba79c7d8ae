using Galnenix;
using UnityEngine;

/// <summary>
/// Provides an entity for Sphere Colliders.
/// </summary>
public abstract class AbstractSphereColliderEntity : Performer
{
	/// <summary>
	/// List of Sphere Colliders to use this performer on. Outgoing Target.
	/// </summary>
	[OutgoingTarget]
	public SphereCollider[] SphereCollidersToAffect = new SphereCollider[1];
	
	protected override TriggerResult OnActivatedByTrigger (object value)
	{
		var totalResult = new TriggerResult (this, 0, true);
		foreach (var target in SphereCollidersToAffect)
		{
			// Null entries are still passed to Trigger, which decides how to fail.
			var result = Trigger (target);
			// Succeeds only if every target did, and times are summed. An empty list stays
			// successful with zero time.
			totalResult.IsSuccessful = totalResult.IsSuccessful && result.IsSuccessful;
			totalResult.TimeToExecute += result.TimeToExecute;
		}
		return totalResult;
	}
	
	protected abstract TriggerResult Trigger (SphereCollider target);
}
