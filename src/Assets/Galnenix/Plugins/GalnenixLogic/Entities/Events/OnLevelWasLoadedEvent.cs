/*
 * Fires the event after a level loads, passing the loaded level's index as the payload.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Event/Application/Level Was Loaded")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Application/Level Was Loaded")]
public class OnLevelWasLoadedEvent : BaseEvent
{
    public void OnLevelWasLoaded(int level)
    {
        ActivateEvent(level);
    }
}
