using Galnenix;
using UnityEngine;

/// <summary>
/// Targets specific instances of the Material class.
/// </summary>
public abstract class AbstractMaterialEntity : Performer
{
	/// <summary>
	/// Materials to affect at runtime.
	/// </summary>
	[OutgoingTarget]
	public Material[] MaterialsToAffect = new Material[1];

	/// <summary>
	/// Performs the action on the target material.
	/// </summary>
	/// <returns>A TriggerResult object indicating whether or not the action was performed successfully at runtime.</returns>
	protected abstract TriggerResult Trigger(Material target);

	/// <inheritdoc cref="AbstractMaterialEntity.Trigger(Material)" />
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		// The result starts as a success with zero time. One failed material fails the whole
		// result, and times are added up.
		TriggerResult returnResult = new TriggerResult(this, 0, true);
		foreach (Material material in MaterialsToAffect)
		{
			var result = Trigger(material);
			returnResult.IsSuccessful &= result.IsSuccessful;
			returnResult.TimeToExecute += result.TimeToExecute;
			// The last non-null yield instruction wins. A null result keeps the earlier one, so
			// the sequence A, null, B ends with B.
			returnResult.YieldInstruction = result.YieldInstruction ?? returnResult.YieldInstruction;
		}

		return returnResult;
	}
}
