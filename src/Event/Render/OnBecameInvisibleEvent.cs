/*
 * Fires the event with no value when this object's renderer stops being visible to every camera.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Render/Became Invisible")]
[GalnenixLogicMenu("Event/Render/Became Invisible")]
public class OnBecameInvisibleEvent : BaseEvent
{
	public void OnBecameInvisible()
	{
		ActivateEvent(null);
	}
}
