/*
 * Each trigger moves a rigidbody one step toward LerpToward, covering the fraction Time.deltaTime
 * * Speed of the remaining distance. It fails when the rigidbody or the target is missing.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Smoothly changes the current position of a rigidbody toward a specified target.
/// </summary>
[GalnenixLogicMenu( "Performer/Component/Rigidbody/Movement/Lerp Rigidbody Towards" )]
[AddComponentMenu( "GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Lerp Rigidbody Towards" )]
public class LerpRigidbodyTowards : AbstractRigidbodyPerformer
{
	public float Speed = 1f;
	public Transform LerpToward;

	protected override TriggerResult Trigger( Rigidbody rigidbodyToAffect )
	{
		if( rigidbodyToAffect && LerpToward )
		{
			// Example: 10 units away, Speed 1 and deltaTime 0.02 give a 0.2-unit step. Steps
			// shrink as the rigidbody nears the target, and a fraction of 1 or more lands on the
			// target because Lerp clamps.
			Vector3 lerpedVector = Vector3.Lerp( rigidbodyToAffect.position, LerpToward.position, Time.deltaTime * Speed );
			rigidbodyToAffect.MovePosition( lerpedVector );
			return new TriggerResult( this );
		}
		return new TriggerResult( this, 0, false );
	}
}
