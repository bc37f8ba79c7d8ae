using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the BackgroundColor of a Camera component.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Background Color")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Background Color")]
public class ChangeCameraBackgroundColor : AbstractCameraEntity
{
	public Color	Color;
	
	protected override TriggerResult Trigger (Camera camera)
	{
		// Unity's bool conversion also treats a destroyed Camera as false, so destroyed targets
		// fail instead of throwing.
		if ( camera )
		{
			camera.backgroundColor = Color;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
