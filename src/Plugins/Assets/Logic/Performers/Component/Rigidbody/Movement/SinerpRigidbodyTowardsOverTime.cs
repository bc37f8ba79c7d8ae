using System.Collections;
using UnityEngine;
using Galnenix;

/// <summary>
/// Sinerp Rigidbody Towards Over Time
/// <para>Moves rigidbody over to different positions in order.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Sinerp Rigidbody Towards Over Time")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Sinerp Rigidbody Towards Over Time")]
public class SinerpRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
	/// <summary>
	/// The positions transform to sinerp towards.
	/// </summary>
	public Transform[] PositionsToLerpToward;
	/// <summary>
	/// The time between new positions.
	/// </summary>
	public float TimeToTraverseBetween = 1;
	
	private Vector3 startPosition = Vector3.zero;
	
	protected override TriggerResult Trigger (Rigidbody rigidbodyToAffect)
	{
		// A null or empty position list gives a false result, and no coroutine is started.
		if(rigidbodyToAffect && !PositionsToLerpToward.IsNullOrEmpty())
		{
			// Trigger returns at once; the movement runs over later frames.
			StartCoroutine(SinerpPositions(rigidbodyToAffect,
			                               TimeToTraverseBetween,
			                               PositionsToLerpToward));
			
			// The reported duration counts every entry, including null ones that get skipped. For
			// example, 3 positions × 1 s gives 3 s.
			return new TriggerResult(this, PositionsToLerpToward.Length*TimeToTraverseBetween);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
	
	/// <summary>
	/// Sinerps the positions.
	/// </summary>
	/// <returns></returns>
	/// <param name="rigidbodyToAffect">Rigidbody to affect.</param>
	/// <param name="timeToTraverseBetween">Time to traverse between positions.</param>
	/// <param name="positions">Positions.</param>
	private IEnumerator SinerpPositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)
	{
		foreach (Transform pos in positions)
		{
			// Null entries are skipped without waiting out their time slot.
			if (pos == null)
				continue;
			// Each leg starts from where the rigidbody actually is, not from the previous target.
			startPosition = rigidbodyToAffect.position;
			
			// Yielding the nested coroutine waits for each leg to finish, so positions are visited
			// in array order.
			yield return StartCoroutine(
				Move.SinerpRigidbody(rigidbodyToAffect,
				                     startPosition,
				                     pos.position, 
				                     timeToTraverseBetween
				                     )
				);
		}
	}
}
