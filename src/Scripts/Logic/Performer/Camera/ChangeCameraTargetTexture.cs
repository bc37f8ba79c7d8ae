/*
 * When triggered, redirects a camera's rendering into a RenderTexture.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Change the targetTexture property of a "Camera" component.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Camera/Variables/Change Camera Target Texture")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Camera/Variables/Change Camera Target Texture")]
public class ChangeCameraTargetTexture : AbstractCameraEntity
{
	/// <summary>
	/// Left null, the camera renders to the screen again when triggered.
	/// </summary>
	public RenderTexture TargetTexture;

	protected override TriggerResult Trigger( Camera camera )
	{
		// Unity's object truth test, so a destroyed camera also takes the failure path.
		if( camera )
		{
			camera.targetTexture = TargetTexture;
			return new TriggerResult( this );
		}
		return new TriggerResult( this, 0, false );
	}
}
