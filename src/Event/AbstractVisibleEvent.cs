/*
 * Keeps this event component enabled only while its renderer is visible to a camera.
 */
using UnityEngine;

public abstract class AbstractVisibleEvent : BaseEvent
{
	public void Start()
	{
		base.Start();
		if(!renderer.isVisible)
		{
			enabled = false;
		}
	}
	
	public void OnBecameVisible()
	{
		enabled = true;
	}
	
	public void OnBecameInvisible()
	{
		enabled = false;
	}
}
