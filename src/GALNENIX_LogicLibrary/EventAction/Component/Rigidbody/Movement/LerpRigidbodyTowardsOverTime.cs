/*
 * Moves a Rigidbody through a list of Transforms one after another, each leg taking
 * TimeToTraverseBetween seconds. Trigger starts a coroutine, and that coroutine runs the legs in
 * order through Move.LerpRigidbody.
 */
using System.Collections;
using System.Collections.Generic;
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action provides a facility to lerp a rigidbody between multiple points, 
///		waiting a set time between those points.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Lerp Rigidbody Towards Over Time")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Lerp Rigidbody Towards Over Time")]
public class LerpRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
	public float 		TimeToTraverseBetween = 1.0f;
	public Transform[]	PositionsToLerpToward;
	
	private Vector3 	startPosition = Vector3.zero;
	
	protected override TriggerResult Trigger (Rigidbody rigidbodyToAffect)
	{
		if ( rigidbodyToAffect && !PositionsToLerpToward.IsNullOrEmpty() )
		{
			StartCoroutine(LerpPositions(rigidbodyToAffect, TimeToTraverseBetween, PositionsToLerpToward));
			// The second argument is the array length times the leg time; for example, 3 positions
			// at 1.0 s give 3.
			return new TriggerResult(this, PositionsToLerpToward.Length * TimeToTraverseBetween, true);
		}
		return new TriggerResult(this, 0, false);
	}
	
	private IEnumerator LerpPositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)	
	{
		foreach ( Transform toLerpTo in positions )
		{
			if ( toLerpTo == null )
				continue;
			// Each leg starts from where the body is at that moment, not from the previous target.
			startPosition = rigidbodyToAffect.position;
			// Yielding the nested coroutine waits for this leg to finish before the next one
			// starts.
			yield return StartCoroutine(Move.LerpRigidbody(rigidbodyToAffect, startPosition, toLerpTo.position, timeToTraverseBetween));
		}
	}
}
