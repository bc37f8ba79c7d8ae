/*
 * Condition met while Application.isLoadingLevel reports a level load in progress; setting the
 * condition state does nothing here.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Application/Loading Level")]
[GalnenixLogicMenu("Condition/Application/Loading Level")]
public class LoadingLevel : AbstractCondition
{
    protected override bool IsConditionSatisfied()
    {
        return Application.isLoadingLevel;
    }

    protected override void SetConditionState(bool isConditionMet)
    {
    }
}
