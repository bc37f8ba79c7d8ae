/*
 * Each Animation in AnimationsToAffect is paired with every holder in AnimationsToUse and passed
 * to the subclass's UseAnimation, and their results are gathered into one; a null Animation
 * returns a result built with false.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractAnimationClipHolderEntity : AbstractAnimationEntity
{
    public AnimationClipHolder[] AnimationsToUse = new AnimationClipHolder[1];

    public abstract TriggerResult UseAnimation(Animation animation, AnimationClipHolder animationToUse);

    protected override TriggerResult Trigger(Animation component)
    {
        if (component)
        {
            TriggerResult results = new TriggerResult(this, 0, true);

            foreach (var animationToUse in AnimationsToUse)
                results.AddResult(UseAnimation(component, animationToUse));

            return results;
        }

        return new TriggerResult(this, 0, false);
    }
}
