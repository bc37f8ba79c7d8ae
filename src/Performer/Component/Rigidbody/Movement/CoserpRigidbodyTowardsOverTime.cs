/*
 * Moves a rigidbody through a list of target transforms one after another, each leg given
 * TimeToTraverseBetween and run by Move.CoserpRigidbody inside a coroutine started on this
 * component.
 */
using System.Collections;
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Coserp Rigidbody Towards Over Time")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Coserp Rigidbody Towards Over Time")]
public class CoserpRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
	public float TimeToTraverseBetween = 1;
	
	public Transform[] PositionsToLerpToward;
	
	private Vector3 startPosition = Vector3.zero;
	
	protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
	{
		if(rigidbodyToAffect && !PositionsToLerpToward.IsNullOrEmpty())
		{
			StartCoroutine(CoserpPositions(rigidbodyToAffect, TimeToTraverseBetween, PositionsToLerpToward));
			// The reported time counts every slot, null ones included: three targets at 1 each
			// gives 3.
			return new TriggerResult(this, PositionsToLerpToward.Length * TimeToTraverseBetween, true);
		}
		return new TriggerResult(this, 0, false);
	}
	
	private IEnumerator CoserpPositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)
	{
		foreach(Transform target in positions)
		{
			if(target == null)
				continue;
			// Each leg starts from wherever the body is when the previous leg finished.
			startPosition = rigidbodyToAffect.position;
			yield return StartCoroutine(Move.CoserpRigidbody(rigidbodyToAffect, startPosition, target.position,
				timeToTraverseBetween));
		}
	}
}
