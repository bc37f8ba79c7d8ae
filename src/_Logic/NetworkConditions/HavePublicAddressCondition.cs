/*
 * Is true when Network.HavePublicAddress reports that this machine has a public address; the state
 * is read live each time and cannot be set.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Network/Have Public Address")]
[Galnenix.GalnenixLogicMenu("Condition/Network/Have Public Address")]
public class HavePublicAddressCondition : AbstractCondition
{
    protected override bool IsConditionSatisfied()
    {
        return Network.HavePublicAddress();
    }

    protected override void SetConditionState(bool isConditionMet)
    {
        // Not settable
    }
}
