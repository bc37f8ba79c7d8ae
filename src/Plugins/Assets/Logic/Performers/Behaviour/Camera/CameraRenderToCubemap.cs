using UnityEngine;
using Galnenix;

/// <summary>
/// Camera Render To Cube map.
/// <para>Render the camera to a cubemap.</para>
/// <para>Component(s) Required: <see cref="Camera"/></para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Camera Render To Cubemap")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Camera Render To Cubemap")]
public class CameraRenderToCubemap : AbstractCameraEntity
{
	/// <summary>
	/// The cubemap to render to.
	/// </summary>
	public Cubemap Cubemap;
	/// <summary>
	/// The face mask.
	/// </summary>
	public int FaceMask = 63; 
	protected override TriggerResult Trigger (Camera camera)
	{
		// Success depends on RenderToCubemap's own return value, not only on the camera existing.
		// FaceMask is a bit per cube face, so the default 63 (binary 111111) renders all six
		// faces.
		if(camera && camera.RenderToCubemap(Cubemap, FaceMask))
			return new TriggerResult(this, 0.0f, true); 
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
