using UnityEngine;
using Galnenix;

/// <summary>
/// Change Camera Field Of View
/// <para>Changes the active camera field of view.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Field Of View")]
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Field Of View")]
public class TransitionFieldOfView : AbstractCameraEntity
{
	/// <summary>
	/// The field of view.
	/// </summary>
	[SerializeField]
	private float fieldOfView = 0;
	
	protected override TriggerResult Trigger (Camera cameraComponent)
	{
		// A missing camera gives a false result, and the field of view is left untouched.
		if(cameraComponent != null)
		{
			// The serialized default is 0, so an unedited component writes a zero field of view.
			cameraComponent.fieldOfView = fieldOfView;
			return new TriggerResult (this, 0.0f, true);
		}	
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
