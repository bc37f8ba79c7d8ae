using System.Linq;

namespace Galnenix
{
	/// <summary>
	/// Reads the engine's input for the input events and conditions.
	/// </summary>
	public static class Input
	{
		/// <summary>
		/// True when any of the named buttons went down this frame.
		/// </summary>
		public static bool ButtonDown(params string[] buttons)
		{
			return !buttons.IsNullOrEmpty() && buttons.Any(UnityEngine.Input.GetButtonDown);
		}

		/// <summary>
		/// True when any of the named buttons was released this frame.
		/// </summary>
		public static bool ButtonUp(params string[] buttons)
		{
			return !buttons.IsNullOrEmpty() && buttons.Any(UnityEngine.Input.GetButtonUp);
		}

		/// <summary>
		/// True when any of the named buttons is held down.
		/// </summary>
		public static bool ButtonHeld(params string[] buttons)
		{
			return !buttons.IsNullOrEmpty() && buttons.Any(UnityEngine.Input.GetButton);
		}

		/// <summary>
		/// The value of the named axis.
		/// </summary>
		public static float Axis(string axis)
		{
			return UnityEngine.Input.GetAxis(axis);
		}

		/// <summary>
		/// True when any of the named joysticks is connected.
		/// </summary>
		public static bool IsJoystickConnected(string[] joysticks)
		{
			return UnityEngine.Input.GetJoystickNames().Intersect(joysticks).Any();
		}

		/// <summary>
		/// Resets the input axes, as if nothing were pressed.
		/// </summary>
		public static void Reset()
		{
			UnityEngine.Input.ResetInputAxes();
		}
	}
}
