using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an abstract entity for the cross-fade animation performer.
/// </summary>
public abstract class AbstractCrossFadeAnimationEntity : AbstractAnimationEntity
{
	/// <summary>
	/// List of animations to use the performer on. Can also pass empty string.
	/// </summary>
	public CrossFade[] AnimationsToUse = new CrossFade[1];
	
	protected override TriggerResult Trigger (Animation component)
	{
		if (component)
		{
			var totalResult = new TriggerResult (this, 0, true);
			// Every CrossFade entry is applied in order, and its result is merged into a total
			// that starts as success.
			foreach (var target in AnimationsToUse)
			{
				totalResult.AddResult (UseAnimation (component, target));
			}
			return totalResult;
		}
		// A missing or destroyed Animation fails without applying any entry.
		return new TriggerResult (this, 0, false);
	}
	
	public abstract TriggerResult UseAnimation (Animation animation, CrossFade animationToUse);
}
