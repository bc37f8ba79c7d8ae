using Galnenix;
using UnityEngine;

/// <summary>
/// Performs an action for the specified players.
/// </summary>
public abstract class AbstractPlayerIdEntity : Performer
{
	/// <summary>
	/// IDs of the players to affect.
	/// </summary>
	[OutgoingTarget]
	public int[] PlayerIDs = new int[1];

	/// <summary>
	/// Performs the action for the specified player.
	/// </summary>
	protected abstract TriggerResult Trigger(int target);

	/// <summary>
	/// <see cref="PlayerIDs"/> check
	/// </summary>
	/// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		// The result starts as a success with zero time. Each ID can only clear success and add
		// time, so an empty array succeeds and one failure fails the whole result.
		TriggerResult returnResult = new TriggerResult(this, 0, true);

		foreach (int target in PlayerIDs)
		{
			var result = Trigger(target);
			returnResult.IsSuccessful &= result.IsSuccessful;
			// Times are added up, so results of 0.5 and 1.5 seconds report 2.
			returnResult.TimeToExecute += result.TimeToExecute;
		}

		return returnResult;
	}
}
