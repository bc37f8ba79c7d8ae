using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on Animations
/// </summary>
public abstract class AbstractAnimationEntity : Performer
{
    [OutgoingTarget]
    public Animation[] AnimationsToAffect = new Animation[1];

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        foreach (var animation in AnimationsToAffect)
            result.AddResult(Trigger(animation));

        return result;
    }

    /// <summary>
    /// Called for each entry in the AnimationsToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(Animation target);
}
