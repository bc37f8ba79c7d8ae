/*
 * Fires the event with no value each time Unity sends OnPreRender, which it sends only to camera
 * components.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Event/Render/Pre Render")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Render/Pre Render")]
public class OnPreRenderEvent : BaseEvent
{
	public void OnPreRender()
	{
		ActivateEvent(null);
	}
}
