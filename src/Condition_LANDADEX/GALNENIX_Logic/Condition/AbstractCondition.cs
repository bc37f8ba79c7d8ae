using UnityEngine;

/// <summary>
/// Provides the base for a condition.
/// </summary>
public abstract class AbstractCondition : Outgoing
{	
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

    /// <summary>
    /// Determines if the condition is satisfied.
    /// </summary>
    protected abstract bool IsConditionSatisfied();

	/// <summary>
	/// Callback when the state of the condition is set.
	/// </summary>
	protected abstract void SetConditionState(bool isConditionMet);
}
