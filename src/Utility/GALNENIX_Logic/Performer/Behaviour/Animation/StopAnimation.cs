using UnityEngine;
using Galnenix;

/// <summary>
/// Stops the animation or an animation on an object. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Animation/Stop Animation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Stop Animation")]
public class StopAnimation : AbstractAnimationStringEntity
{
	public override TriggerResult UseAnimation(Animation animation, string animationToUse)
	{
		if (animation)
		{
			// An empty name stops every animation on the component, not just one clip.
			if (animationToUse.Length > 0)
			{
				animation.Stop(animationToUse);
			}
			else
			{
				animation.Stop();
			}
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
