using System.Collections;
using UnityEngine;
using Galnenix;

/// <summary>
/// On Application Focus Event.
/// <para>Activates when the application gains focus.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Application/Application Focus")]
[GalnenixLogicMenu("Event/Application/Application Focus")]
public class OnApplicationFocusEvent : BaseEvent 
{
	/// <summary>
	/// Raises the application focus event.
	/// <para>Waits one frame before activating target output events.</para>
	/// </summary>
	public IEnumerator OnApplicationFocus(bool focusStatus)
	{
		// Unity runs this message as a coroutine because it returns IEnumerator, so yielding null
		// defers the focus check to the next frame.
		yield return null;//wait one frame
		// Losing focus passes false and is ignored; only gaining focus activates outputs.
		if (focusStatus)
			ActivateEvent();
	}
}
