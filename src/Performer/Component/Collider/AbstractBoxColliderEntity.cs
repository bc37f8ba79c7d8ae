/*
 * Sends each box collider in BoxCollidersToAffect to the subclass's Trigger and merges the
 * answers, so the combined result succeeds only if all calls did and its time is their sum.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractBoxColliderEntity : Performer
{
	/// <summary>
	/// The array starts with one empty slot, so Trigger receives null until it is filled in.
	/// </summary>
	[OutgoingTarget]
	public BoxCollider[] BoxCollidersToAffect = new BoxCollider[1];
	
	protected abstract TriggerResult Trigger(BoxCollider target);
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(BoxCollider boxCollider in BoxCollidersToAffect)
		{
			TriggerResult result = Trigger(boxCollider);
			
			overallTriggerResult.IsSuccessful &= result.IsSuccessful;
			overallTriggerResult.TimeToExecute += result.TimeToExecute;
		}
		
		return overallTriggerResult;
	}
}
