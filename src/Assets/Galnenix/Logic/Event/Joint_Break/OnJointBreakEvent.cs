/*
 * Fires its event when an attached joint breaks, passing on the force that broke it.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Joint Break")]
[Galnenix.GalnenixLogicMenu("Event/Joint Break")]
public class OnJointBreakEvent : BaseEvent
{
    public void OnJointBreak(float breakForce)
    {
        ActivateEvent(breakForce);
    }
}
