/*
 * Rewinds animation on the target Animation component when triggered: a named clip is rewound on
 * its own, while an empty name rewinds every clip on the component; a missing component reports
 * failure.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Rewind Animation")]
[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Animation/Rewind Animation")]
public class RewindAnimation : AbstractAnimationStringEntity
{
    public override TriggerResult UseAnimation(Animation animation, string animationToUse)
    {
        if (animation)
        {
            if (animationToUse.Length > 0)
            {
                animation.Rewind(animationToUse);
            }
            else
            {
                animation.Rewind();
            }

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
