/*
 * Runs the inherited euler-angle increment on every physics step, but only while the renderer is
 * visible, by switching enabled on and off.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Event Performer/Increment Euler Angles Visible Fixed Update")]
public class IncrementEulerAnglesVisibleFixedUpdateEventPerformer : IncrementEulerAngles
{
	public void Start()
	{
		base.Start();
		if (!renderer.isVisible)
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

	public void FixedUpdate()
	{
		OnActivatedByTrigger();
	}
}
