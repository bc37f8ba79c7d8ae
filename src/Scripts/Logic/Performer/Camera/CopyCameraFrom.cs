/*
 * Copies CameraToCopyFrom's settings onto the camera passed to Trigger via Camera.CopyFrom;
 * reports failure when that camera is missing or destroyed.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Copy other camera's settings.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Copy Camera From")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Copy Camera From")]
public class CopyCameraFrom : AbstractCameraEntity
{
	/// <summary>
	/// The source camera; only its settings are read.
	/// </summary>
	public Camera CameraToCopyFrom;

	protected override TriggerResult Trigger( Camera camera )
	{
		if( camera )
		{
			camera.CopyFrom( CameraToCopyFrom );
			return new TriggerResult( this );
		}
		return new TriggerResult( this, 0, false );
	}
}
