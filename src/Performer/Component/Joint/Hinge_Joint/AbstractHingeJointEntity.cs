/*
 * Calls the subclass's Trigger once per entry of HingeJointsToAffect, in array order, and merges
 * the results: the combined result succeeds only when every call did, and its time is their total.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractHingeJointEntity : Performer
{
	[OutgoingTarget]
	public HingeJoint[] HingeJointsToAffect = new HingeJoint[1];
	
	protected abstract TriggerResult Trigger(HingeJoint target);
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(HingeJoint hingeJoint in HingeJointsToAffect)
		{
			TriggerResult result = Trigger(hingeJoint);
			
			overallTriggerResult.IsSuccessful &= result.IsSuccessful;
			overallTriggerResult.TimeToExecute += result.TimeToExecute;
		}
		
		return overallTriggerResult;
	}
}
