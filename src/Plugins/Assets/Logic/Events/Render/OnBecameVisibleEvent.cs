using UnityEngine;
using Galnenix;

/// <summary>
/// On Became Visible Event.
/// <para>Event is fired when the renderer becomes visible by any camera.</para>
/// </summary>
[GalnenixLogicMenu("Event/Render/Became Visible")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Render/Became Visible")]
public class OnBecameVisibleEvent : BaseEvent
{
	/// <summary>
	/// Raises the became visible event.
	/// </summary>
	public void OnBecameVisible()
	{
		// This fires once when the renderer turns visible, not every frame it stays visible.
		ActivateEvent();
	}
}
