/*
 * Condition that holds only while Unity reports that the application is running in the web player.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Is Web Player")]
[Galnenix.GalnenixLogicMenu("Condition/Application/Is Web Player")]
public class IsWebPlayer : AbstractCondition
{
    protected override bool IsConditionSatisfied()
    {
		return Application.isWebPlayer;
    }

    /// <summary>
    /// Empty: this condition keeps no state of its own.
    /// </summary>
    protected override void SetConditionState(bool isConditionMet)
    {
    }
}
