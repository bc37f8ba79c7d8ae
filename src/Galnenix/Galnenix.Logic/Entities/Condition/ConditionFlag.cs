using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: CONDITION]
/// 
/// Determines if an inputted bool value was set to true.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Condition Flag")]
[GalnenixLogicMenu("Condition/Condition Flag")]
public class ConditionFlag : AbstractCondition
{
    /// <summary>
    /// This flag's state.
    /// </summary>
    public bool Flag = true;

    /// <summary>
    /// Takes no parameters.
    /// </summary>
    /// <returns>This entity's Flag field.</returns>
    protected override bool IsConditionSatisfied()
    {
        // Flag defaults to true, so an untouched flag satisfies the condition.
        return Flag;
    }

    /// <summary>
    /// Sets the flag to the specified state.
    /// </summary>
    /// <param name="isConditionMet">Used to set the Flag field.</param>
    protected override void SetConditionState(bool isConditionMet)
    {
        // Later checks return this value until the state is set again.
        this.Flag = isConditionMet;
    }
}
