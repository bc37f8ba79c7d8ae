/*
 * Condition that compares the number of levels in the build using the base class's integer check.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Condition/Application/Level Count")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Level Count")]
public class LevelCount : AbstractIntCondition
{
    protected override bool IsConditionSatisfied()
    {
        return CheckInteger(Application.levelCount);
    }

    /// <summary>
    /// Empty: nothing here needs updating when the result changes.
    /// </summary>
    protected override void SetConditionState(bool isConditionMet)
    {
    }
}
