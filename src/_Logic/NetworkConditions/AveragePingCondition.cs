/*
 * Checks that every selected player's average ping lies within the inclusive Minimum-to-Maximum
 * range; FixedUpdate also runs the check each physics step.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Condition/Network/Average Ping")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Network/Average Ping")]
public class AveragePingCondition : AbstractPlayerCondition
{
    public void FixedUpdate()
    {
        CheckConditions();
    }

    protected override bool CheckCondition(NetworkPlayer player)
    {
        int averagePing = Network.GetAveragePing(player);

        return CheckInteger(averagePing);
    }
}
