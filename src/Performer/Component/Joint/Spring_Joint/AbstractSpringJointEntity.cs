/*
 * Feeds each spring joint in SpringJointsToAffect to the subclass's Trigger and reduces the
 * results to one: success is ANDed across calls and times are added, so calls taking 1 and 2 give
 * 3.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractSpringJointEntity : Performer
{
	[OutgoingTarget]
	public SpringJoint[] SpringJointsToAffect = new SpringJoint[1];
	
	protected abstract TriggerResult Trigger(SpringJoint target);
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(SpringJoint springJoint in SpringJointsToAffect)
		{
			TriggerResult result = Trigger(springJoint);
			
			overallTriggerResult.IsSuccessful &= result.IsSuccessful;
			overallTriggerResult.TimeToExecute += result.TimeToExecute;
		}
		
		return overallTriggerResult;
	}
}
