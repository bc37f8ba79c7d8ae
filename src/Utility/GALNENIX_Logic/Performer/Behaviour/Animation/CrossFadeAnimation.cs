/*
 * Cross-fades named animations on an Animation component. The base class's Trigger loop calls
 * UseAnimation once per AnimationsToUse entry and folds each result into one total.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Cross-fades an animation to on an object. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Animation/Cross Fade Animation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Cross Fade Animation")]
public class CrossFadeAnimation : AbstractCrossFadeAnimationEntity
{
	public override TriggerResult UseAnimation(Animation animation, CrossFade animationToUse)
	{
		// A null or empty name gives a failed result and leaves the Animation untouched.
		if (!string.IsNullOrEmpty(animationToUse.Name))
		{
			// A negative FadeLength uses the plain CrossFade overload with Unity's default fade
			// length and play mode. Zero or more passes FadeLength and Mode through.
			if (animationToUse.FadeLength >= 0.0f)
			{
				animation.CrossFade(animationToUse.Name, animationToUse.FadeLength, animationToUse.Mode);
			}
			else
			{
				animation.CrossFade(animationToUse.Name);
			}
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
