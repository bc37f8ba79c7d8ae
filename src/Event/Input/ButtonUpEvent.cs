using UnityEngine;
using Galnenix;

/// <summary>
/// User gets to define if the Keyboard, Mouse, or joystick button was released
/// </summary>
[GalnenixLogicMenu("Event/Input/Button Up")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Input/Button Up")]
public class ButtonUpEvent : BaseInputEvent
{
	/// <summary>
	/// Passes every configured input name to Galnenix.Input.ButtonUp in a single call.
	/// </summary>
	protected override bool CheckInput (params string[] inputs)
	{
		return Galnenix.Input.ButtonUp (inputs);
	}
}
