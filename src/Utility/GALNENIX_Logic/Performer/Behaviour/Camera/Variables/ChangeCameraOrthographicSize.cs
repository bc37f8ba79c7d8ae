using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the orthographic size of the attached Camera to the given OrthographicSize.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Orthographic Size")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Orthographic Size")]
public class ChangeCameraOrthographicSize : AbstractCameraEntity
{
	/// <summary>
	/// The new orthograhphic size of the Camera.
	/// </summary>
	public float OrthographicSize;
	
	protected override TriggerResult Trigger(Camera camera)
	{
        if (camera)
		{
			// This is stored even on a perspective camera, but it only takes effect while
			// orthographic is enabled.
			camera.orthographicSize = OrthographicSize;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
