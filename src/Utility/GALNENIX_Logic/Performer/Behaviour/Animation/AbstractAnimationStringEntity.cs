using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an entity for animations that take a string for animation to use.
/// </summary>
public abstract class AbstractAnimationStringEntity : AbstractAnimationEntity
{
	/// <summary>
	/// List of animation to use the performer on. Can also pass empty string.
	/// </summary>
	public string[] AnimationsToUse = new string[1];
	
	protected override TriggerResult Trigger (Animation component)
	{
		if (component)
		{
			var totalResult = new TriggerResult (this, 0, true);
			// The total starts as success and merges each entry's result in order. The default
			// array holds a single null entry.
			foreach (var target in AnimationsToUse)
			{
				totalResult.AddResult (UseAnimation (component, target));
			}
			return totalResult;
		}
		// A missing or destroyed Animation fails without calling UseAnimation.
		return new TriggerResult (this, 0, false);
	}
	
	public abstract TriggerResult UseAnimation (Animation animation, string animationToUse);
}
