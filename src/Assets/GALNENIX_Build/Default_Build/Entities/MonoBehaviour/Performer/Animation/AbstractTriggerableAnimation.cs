using UnityEngine;
using Galnenix;

/// <summary>
/// Applies each entry of AnimationsToUse to one Animation and merges the per-entry results.
/// </summary>
public abstract class AbstractTriggerableAnimation : AbstractAnimationEntity
{
    #region Animator-Inspector-Fields
    public PlayableAnimation[] AnimationsToUse = new PlayableAnimation[1];
    #endregion
    #region Serialized-Fields
    #endregion
    #region Checking-Can-Call-Method-Is-True
    #endregion
    #region De-serialization-Fields
    #endregion
    #region All-Other-Fields
    #endregion
    #region Methods

    public abstract TriggerResult UseAnimation(Animation animation, PlayableAnimation animationToUse);
    #endregion

    #region Default-Methods

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="animation">
    /// A <see cref="Animation"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(Animation animation)
    {
        // With no Animation nothing is attempted and the result is a failure.
        if (animation != null)
        {
            // The merged result starts as a success; an empty AnimationsToUse therefore reports
            // success with nothing added.
            var result = new TriggerResult(this, 0, true);
            foreach (var animationToUse in AnimationsToUse)
            {
                result.AddResult(UseAnimation(animation, animationToUse));
            }
            return result;
        }
        return new TriggerResult(this, 0, false);
    }
    #endregion
}
