using UnityEngine;
using Galnenix;

/// <summary>
/// Changes whether a MonoBehaviour is enabled. Will affect all GameObjects.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Toggle MonoBehaviour Enabled")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Toggle MonoBehaviour Enabled")]
public class ToggleMonoBehaviourEnabled : Performer
{
	/// <summary>
	/// A list of GameObjects. For each GameObject, all MonoBehaviours on the GameObject will be enabled or disabled. Is an outgoing target.
	/// </summary>
	[OutgoingTarget]
	public GameObject[] GameObjectsToAffect = new GameObject[1];
	
	/// <summary>
	/// The form of the toggle, where On means to enable MonoBehaviours, Off means to disable MonoBehaviours, and Toggle means to change each MonoBehaviour to its opposite state.
	/// </summary>
    public ToggleType Toggle = ToggleType.Toggle;

	/// <summary>
	/// If checked, will apply this change to all GameObjects affected and all of its children recursively.
	/// </summary>
	public bool AffectChildrenRecursively = false;

    /// <summary>
    /// Each listed GameObject adds its own result. A null entry records a failure but does not stop
    /// the remaining ones.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value)
	{
		var totalResult = new TriggerResult (this, 0, true);
		foreach (GameObject gameObject in GameObjectsToAffect)
		{
			if (gameObject == null)
			{
				totalResult.AddResult (new TriggerResult (this, 0, false));
			}
			else if (AffectChildrenRecursively)
			{
				// This includes the GameObject itself and its active descendants, so this
				// performer can disable itself if it sits in that hierarchy.
				var behaviours = gameObject.GetComponentsInChildren<MonoBehaviour> ();
				totalResult.AddResult (ToggleBehaviour (behaviours));
			}
			else
			{
				// Covers every MonoBehaviour on the object, including this performer if it is
				// attached there.
				var behaviours = gameObject.GetComponents<MonoBehaviour> ();
				totalResult.AddResult (ToggleBehaviour (behaviours));
			}
		}
		return totalResult;
    }
	
	/// <summary>
	/// Toggles the MonoBehaviour given the toggle type.
	/// </summary>
	protected TriggerResult ToggleBehaviour (params MonoBehaviour[] behavioursToToggle)
	{
		var totalResult = new TriggerResult (this, 0, true);
		// An empty array leaves the total as success. Null entries fail individually.
		foreach (MonoBehaviour behaviour in behavioursToToggle)
		{
			var result = new TriggerResult (this, 0, false);
			if (behaviour != null)
			{
				bool current = behaviour.enabled;
				// Each behaviour resolves against its own state, so Toggle inverts a mixed set one
				// by one rather than unifying it.
				bool toggle = ToggleUtility.GetToggle (Toggle, current);
				behaviour.enabled = toggle;
				result = new TriggerResult (this, 0, true);
			}
			totalResult.AddResult (result);
		}
		return totalResult;
	}
}
