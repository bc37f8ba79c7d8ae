using UnityEngine;
using Galnenix;

/// <summary>
/// Look At Transform
/// <para>Look At to another transform.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Component/Transform/Look At Transform")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Look At Transform")]
public class LookAtTransform : AbstractTransformPerformer
{
	/// <summary>
	/// Transform to look at.
	/// </summary>
	public Transform LookAt;
	/// <summary>
	/// The world up axis.
	/// </summary>
	public Vector3 WorldUp = Vector3.up;
	
	/// <summary>
	/// Trigger the specified transformToAffect.
	/// </summary>
	/// <param name="transformToAffect">Transform to affect.</param>
	protected override TriggerResult Trigger (Transform transformToAffect)
	{
		if(transformToAffect != null)
		{
			// WorldUp is only a hint for the up direction; the forward axis is turned to face
			// LookAt.
			transformToAffect.LookAt(LookAt, WorldUp);
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
