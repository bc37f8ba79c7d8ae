using Galnenix;
using UnityEngine;

/// <summary>
/// Adds an animation clip.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Add Animation Clip")]
[GalnenixLogicMenu("Performer/Behaviour/Animation/Add Animation Clip")]
public class AddAnimationClip : AbstractAnimationClipHolderEntity
{
    /// <summary>
    /// Adds a clip to the Animation.
    /// </summary>
    /// <remarks>
    /// <inheritdoc cref="Animation.AddClip(AnimationClip, string, int, int, bool)"/>
    /// </remarks>
    public override TriggerResult UseAnimation(Animation animation, AnimationClipHolder clip)
    {
        // Unity's object truth test also treats a destroyed Animation as missing, so the result is
        // a failure instead of an exception.
        if (animation)
        {
            AddClip(animation, clip);
            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }

    private static void AddClip(Animation animation, AnimationClipHolder clip)
    {
        // The holder's name, frame range and loop flag are passed through unchanged.
        animation.AddClip(
            clip.AnimationClip,
            clip.Name,
            clip.FirstFrame,
            clip.LastFrame,
            clip.AddLoopFrame
        );
    }
}
