using UnityEngine;
using Galnenix;

/// <summary>
/// Lerp Rotation
/// <para>Lerp rotation to reach another rotation.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Component/Transform/Lerp Rotation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Rotation")]
public class LerpRotation : AbstractTransformPerformer
{
	/// <summary>
	/// Transform to lerp toward.
	/// </summary>
	public Transform RotationToLerpToward;
	/// <summary>
	/// The speed.
	/// </summary>
	public float Speed = 1.0f;
	
	/// <summary>
	/// The starting rotation.
	/// </summary>
	private Quaternion startingRotation;
	
	/// <summary>
	/// Trigger the specified transformToAffect.
	/// </summary>
	/// <param name="transformToAffect">Transform to affect.</param>
	protected override TriggerResult Trigger (Transform transformToAffect)
	{
		if(transformToAffect != null && RotationToLerpToward)
		{
			// This is re-read on every trigger, so each call starts from the current rotation.
			startingRotation = transformToAffect.rotation;
			// The factor is computed once per trigger, not per frame. For example, Speed 1 at 60
			// fps gives 1/60, about 0.017.
			transformToAffect.LerpRotation(startingRotation, RotationToLerpToward.rotation, Time.deltaTime * Speed);
			
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
