using UnityEngine;
using Galnenix;

/// <summary>
/// Change Camera Aspect
/// <para>Changes the active camera aspect.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Aspect")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Aspect")]
public class ChangeCameraAspect : AbstractCameraEntity
{
	/// <summary>
	/// The aspect ratio.
	/// </summary>
	public float AspectRatio; 
	protected override TriggerResult Trigger (Camera camera)
	{
		if(camera)
		{
			// Once set, aspect stays fixed until ResetAspect is called instead of following the
			// screen. For example, 16:9 is about 1.78.
			camera.aspect = AspectRatio;
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
