/*
 * Looks up each named clip on the chosen Animation component and hands every state found to the
 * subclass's Trigger, folding the results into one TriggerResult; names with no matching state are
 * skipped.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractAnimationStatePerformer : Performer
{
	[SerializeField] private Animation AnimationsToUse = null;
	
	[SerializeField] private string[] animationNames = new string[0];
	
	protected abstract TriggerResult Trigger(AnimationState state, object value = null);
	
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		// With no names or no Animation component nothing is done, yet the result still reports
		// success.
		if(animationNames.IsNullOrEmpty() || AnimationsToUse == null)
		{
			return new TriggerResult(this, 0, true);
		}
		else
		{
			TriggerResult overAllTriggerResult = new TriggerResult(this, 0, true);
		
			foreach(string animationName in animationNames)
			{
				AnimationState state = AnimationsToUse[animationName];
		
				if(state != null)
				{
					overAllTriggerResult.AddResult(Trigger(state, value));
				}
			}
			return overAllTriggerResult;
		}
	}
}
