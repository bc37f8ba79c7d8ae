/*
 * Condition met when Application.loadedLevel, the last loaded level's index, passes the base
 * class's integer check; condition state changes are ignored.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Loaded Level")]
[GalnenixLogicMenu("Condition/Application/Loaded Level")]
public class LoadedLevel : AbstractIntCondition
{
    protected override bool IsConditionSatisfied()
    {
        return CheckInteger(Application.loadedLevel);
    }

    protected override void SetConditionState(bool isConditionMet)
    {
    }
}
