/*
 * Switches a camera between orthographic and perspective projection. AbstractCameraEntityToggle
 * reads the flag through GetCurrent, resolves the new value from Toggle, then writes it with
 * SetCurrent.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Toggles the Camera's orthographic mode on or off.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Toggle Camera Orthographic")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Toggle Camera Orthographic")]
public class ToggleCameraOrthographic : AbstractCameraEntityToggle
{
	/// <summary>
	/// This is only reached with a non-null camera, because the base Trigger returns a failure for
	/// null first.
	/// </summary>
	protected override bool GetCurrent (Camera target)
	{
		return target.orthographic;
	}

	protected override TriggerResult SetCurrent (Camera target, bool current)
	{
		target.orthographic = current;
		return new TriggerResult (this, 0, true);
	}
}
