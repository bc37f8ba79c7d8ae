/*
 * Applies the subclass's Trigger to each PlayerGroup in PlayerGroups; an empty array gives success
 * with zero time, otherwise success needs every call to succeed and times are summed.
 */
using Galnenix;

public abstract class AbstractPlayerGroupEntity : Performer
{
	[OutgoingTarget]
	public PlayerGroup[] PlayerGroups = new PlayerGroup[1];
	
	protected abstract TriggerResult Trigger(PlayerGroup target);
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(PlayerGroup playerGroup in PlayerGroups)
		{
			TriggerResult result = Trigger(playerGroup);
			
			overallTriggerResult.IsSuccessful &= result.IsSuccessful;
			overallTriggerResult.TimeToExecute += result.TimeToExecute;
		}
		
		return overallTriggerResult;
	}
}
