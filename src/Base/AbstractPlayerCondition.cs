/*
 * Evaluates a per-player network check: CheckConditions fails on a null or empty PlayerIds,
 * otherwise CheckPlayers looks up each index in Network.connections and ANDs the subclass's
 * CheckCondition results. The condition is read-only.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractPlayerCondition : AbstractIntCondition
{
    // Multiple players can be true, or just a single player
    public int[] PlayerIds;

    public bool CheckConditions()
    {
        bool check = false;

        if (!PlayerIds.IsNullOrEmpty())
        {
            check = CheckPlayers();
        }

        return check;
    }

    private bool CheckPlayers()
    {
        bool check = true;

        foreach (int playerId in PlayerIds)
        {
            if (playerId < Network.connections.Length)
            {
                NetworkPlayer player = Network.connections[playerId];
                check &= CheckCondition(player);
            }          
            else
            {
                // An index at or past the connection count fails the whole check, e.g. index 2
                // when only two players are connected.
                check = false;
            }
        }

        return check;
    }

    protected abstract bool CheckCondition(NetworkPlayer player);

    protected override bool IsConditionSatisfied()
    {
        return CheckConditions();
    }

    protected override void SetConditionState(bool isConditionMet)
    {
        // N/A
    }
}
