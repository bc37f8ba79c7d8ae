/*
 * Runs the subclass's Trigger on every condition in ConditionsToAffect and combines the results:
 * success only if each call succeeded, and time to execute as the sum of each call's time.
 */
using Galnenix;

public abstract class AbstractConditionEntity : Performer
{
	[OutgoingTarget]
	public AbstractCondition[] ConditionsToAffect = new AbstractCondition[1];
	
	protected abstract TriggerResult Trigger(AbstractCondition target);
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(AbstractCondition condition in ConditionsToAffect)
		{
			TriggerResult result = Trigger(condition);
			
			overallTriggerResult.IsSuccessful &= result.IsSuccessful;
			overallTriggerResult.TimeToExecute += result.TimeToExecute;
		}
		
		return overallTriggerResult;
	}
}
