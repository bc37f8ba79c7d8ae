/*
 * Calls the named method on every script of the target GameObject and of each of its ancestors
 * through Unity's SendMessageUpwards. The configured options decide whether a missing receiver is
 * an error.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/GameObject/Send Message Upwards")]
[GalnenixLogicMenu("Performer/Object/GameObject/Send Message Upwards")]
public class SendMessageUpwards : AbstractGameObjectEntity
{
    public Message MessageToSend;

    protected override TriggerResult Trigger(GameObject target)
    {
        // An empty method name fails the trigger without sending anything.
        if (target != null && MessageToSend.MethodName.Length > 0)
        {
            target.SendMessageUpwards(MessageToSend.MethodName, MessageToSend.SendMessageOptions);
            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
