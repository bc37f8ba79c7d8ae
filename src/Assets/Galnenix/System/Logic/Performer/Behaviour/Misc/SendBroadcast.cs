/*
 * Broadcasts the configured message to each GameObject the base class passes to Trigger.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Broadcasts a message to self.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/GameObject/Send Broadcast")]
[GalnenixLogicMenu("Performer/Object/GameObject/Send Broadcast")]
public class SendBroadcast : AbstractGameObjectEntity
{
    public Message MessageToSend;

    protected override TriggerResult Trigger(GameObject target)
    {
        // A null target or empty method name fails, which makes the combined result false and
        // routes control to the failure targets.
        if (target != null && MessageToSend.MethodName.Length > 0)
        {
            target.BroadcastMessage(MessageToSend.MethodName, MessageToSend.SendMessageOptions);
            return new TriggerResult(this, 0, true);
        }
        else return new TriggerResult(this, 0, false);
    }
}
