/*
 * Branching entity: on activation it evaluates the subclass's IsConditionSatisfied and triggers
 * either the true or the false GameObjects, passing the incoming value along. Unlike Performer it
 * never waits and does not use the TriggerResult to choose a branch.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used by condition entities to provide additional functionality. 
/// </summary>
public abstract class AbstractCondition : Entity, ICondition
{
    [OutgoingTarget("True")]
    public GameObject[] GameObjectsToTriggerWhenTrue = new GameObject[0];

    [OutgoingTarget("False")]
    public GameObject[] GameObjectsToTriggerWhenFalse = new GameObject[0];

    /// <summary>
    /// Holds the last evaluated or forced condition for inspection; nothing in this class reads it
    /// back.
    /// </summary>
    protected bool IsConditionMetDebug = false;

	/// <summary>
	/// Whether or not the condition is satisfied.
	/// </summary>
	public bool IsSatisfied
	{
		get
		{
            return IsConditionSatisfied();
		}
	}

    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        return new TriggerResult(this);
    }

    /// <summary>
    /// The result from OnActivatedByTrigger is always successful, so it is ignored and the
    /// condition alone picks the branch.
    /// </summary>
    protected override void OnActivated(TriggerResult result, object value = null)
    {
        CheckCondition(value);
    }

    void CheckCondition(object value = null)
    {
        if (IsConditionMet())
        {
            TriggerEntitiesOnGameObjects(value, GameObjectsToTriggerWhenTrue);
        }
        else
        {
            TriggerEntitiesOnGameObjects(value, GameObjectsToTriggerWhenFalse);
        }
    }

    public bool IsConditionMet()
    {
        IsConditionMetDebug = IsConditionSatisfied();
        return IsConditionMetDebug;
    }

    public void SetCondition(bool isConditionMet)
    {
        IsConditionMetDebug = isConditionMet;
        SetConditionState(isConditionMet);
    }

    protected abstract bool IsConditionSatisfied();
    protected abstract void SetConditionState(bool isConditionMet);
}
