/*
 * Flips, sets or clears the enabled flag of every Behaviour found on each listed GameObject,
 * optionally including its children, and adds one result per object and per Behaviour into a
 * single TriggerResult. The new state of each Behaviour comes from ToggleUtility.GetToggle, given
 * the chosen ToggleType and that Behaviour's current state.
 */
using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action toggles the Enabled attribute on a Behaviour.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Toggle Behaviour Enabled")]
[GalnenixLogicMenu("Performer/Behaviour/Toggle Behaviour Enabled")]
public class ToggleBehaviourEnabled : Performer
{
	[OutgoingTarget]
	public GameObject[]		GameObjectsToAffect = new GameObject[1];
	public ToggleType 		Toggle 						= ToggleType.Toggle;
	public bool				AffectChildrenRecursively	= false;
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		TriggerResult result = new TriggerResult(this, 0, true);
		
		foreach ( GameObject gameObjectToAffect in GameObjectsToAffect )
		{
			if ( gameObjectToAffect == null )
			{
				result.AddResult(new TriggerResult(this, 0, false));
			}
			else if ( AffectChildrenRecursively )
			{
				// GetComponentsInChildren also returns the object's own Behaviours, and by default
				// skips inactive children.
				Behaviour[] behaviours = gameObjectToAffect.GetComponentsInChildren<Behaviour>();
				result.AddResult(ToggleBehaviour(behaviours));
			}
			else
			{
				Behaviour[] behaviours = gameObjectToAffect.GetComponents<Behaviour>();
				result.AddResult(ToggleBehaviour(behaviours));
			}
		}
		
		return result;
	}
	
	protected TriggerResult ToggleBehaviour(params Behaviour[] behavioursToToggle)
	{
		TriggerResult result = new TriggerResult(this, 0, true);
		
		foreach ( Behaviour behaviourToToggle in behavioursToToggle )
		{
			TriggerResult singleResult = new TriggerResult(this, 0, false);
			
			if ( behaviourToToggle != null )
			{
				bool currentState = behaviourToToggle.enabled;
				bool	newState 	= ToggleUtility.GetToggle(Toggle, currentState);
				behaviourToToggle.enabled = newState;
				singleResult = new TriggerResult(this, 0, true);
			}
			
			result.AddResult(singleResult);
		}
		
		return result;
	}
}
