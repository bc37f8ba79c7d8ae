/*
 * Checks that every selected player's most recent ping lies within the inclusive
 * Minimum-to-Maximum range; FixedUpdate also runs the check each physics step.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Network/Last Ping")]
[Galnenix.GalnenixLogicMenu("Condition/Network/Last Ping")]
public class LastPingCondition : AbstractPlayerCondition
{
    public void FixedUpdate()
    {
        CheckConditions();
    }

    protected override bool CheckCondition(NetworkPlayer player)
    {
        int lastPing = Network.GetLastPing(player);

        return CheckInteger(lastPing);
    }
}
