/*
 * Fires its event, passing the level index, when Unity reports that the level with the configured
 * index has finished loading.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Event/Application/Level Index Was Loaded")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Application/Level Index Was Loaded")]
public class OnLevelIndexWasLoadedEvent : BaseEvent
{
	public int LevelToCheckFor = 0;

	public void OnLevelWasLoaded(int level)
	{
		if (LevelToCheckFor == level)
		{
			ActivateEvent(level);
		}
	}
}
