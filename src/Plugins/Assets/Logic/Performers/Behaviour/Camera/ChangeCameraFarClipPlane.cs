using UnityEngine;
using Galnenix;

/// <summary>
/// Change Camera Far Clip Plane
/// <para>Changes the active camera far clip plane.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Far Clip Plane")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Far Clip Plane")]
public class ChangeCameraFarClipPlane : AbstractCameraEntity
{
	/// <summary>
	/// The new value for camera far clip plane.
	/// </summary>
	public float NearClipPlane; 
	protected override TriggerResult Trigger (Camera camera)
	{
		if(camera)
		{
			// NearClipPlane is written to farClipPlane as it is; nothing here compares it to the
			// camera's nearClipPlane.
			camera.farClipPlane = NearClipPlane;
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
