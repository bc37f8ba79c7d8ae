/*
 * Fires the event every physics step while the renderer is visible.
 */
using UnityEngine;
using Galnenix;

public class VisibleFixedUpdateEvent : AbstractVisibleEvent
{
	public void FixedUpdate()
	{
		ActivateEvent(null);
	}
}
