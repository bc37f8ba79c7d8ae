/*
 * Fires its event when Unity sends the application pause message, then yields once.
 */
using UnityEngine;
using System.Collections;

[Galnenix.GalnenixLogicMenu("Event/Application/Application Pause")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Application/Application Pause")]
public class OnApplicationPauseEvent : BaseEvent
{
    public IEnumerator OnApplicationPause()
    {
        ActivateEvent();
        // Yields once so the method can run as a coroutine.
        yield return null;
    }
}
