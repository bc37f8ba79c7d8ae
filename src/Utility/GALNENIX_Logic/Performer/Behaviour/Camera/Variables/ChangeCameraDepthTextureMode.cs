using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the depthTextureMode of the associated Camera to the given DepthTextureMode.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Depth Texture Mode")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Depth Texture Mode")]
public class ChangeCameraDepthTextureMode : AbstractCameraEntity
{
	/// <summary>
	/// Select a DepthTextureMode to use with the Camera
	/// </summary>
	public DepthTextureMode DepthTextureMode;

	protected override TriggerResult Trigger (Camera camera)
	{
		// A missing or destroyed Camera fails. Unity's bool conversion treats destroyed objects as
		// false.
		if (camera)
		{
			camera.depthTextureMode = DepthTextureMode;
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
