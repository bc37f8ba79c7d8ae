/*
 * Passes every object in ObjectsToAffect to the subclass's Trigger, then, when the trigger brings
 * a value, also passes a transform taken from that value, merging all results into one
 * TriggerResult through AddResult.
 */
using Galnenix;
using UnityEngine;

public abstract class AbstractObjectEntity : Performer
{
	[OutgoingTarget]
	public Object[] ObjectsToAffect = new Object[1];
	
	protected abstract TriggerResult Trigger(Object target);
	
	protected override TriggerResult OnActivatedByTrigger(object value = null)
	{
		TriggerResult overallTriggerResult = new TriggerResult(this, 0, true);
		
		foreach(Object objectToAffect in ObjectsToAffect)
		{
			TriggerResult result = Trigger(objectToAffect);
			overallTriggerResult.AddResult(result);
		}
		
		if(value != null)
		{
			overallTriggerResult.AddResult(TriggerValue(value));
		}
			
		return overallTriggerResult;
	}
	
	private TriggerResult TriggerValue(object value)
	{
		// GetTransform is tried first and GetGameObject second; either way Trigger receives a
		// Transform, and a value that yields neither adds a failed result.
		Transform transformToAffect = value.GetTransform();
			
		if(transformToAffect)
		{
			return Trigger(transformToAffect);
		}
		
		GameObject gameObjectToUse = value.GetGameObject();
		
		if(gameObjectToUse)
		{
			return Trigger(gameObjectToUse.transform);
		}
		return new TriggerResult(this, 0, false);
	}
}
