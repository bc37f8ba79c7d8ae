using Galnenix;
using UnityEngine;

/// <summary>
/// Removes the Animation Clips named in the ClipNames array from the targeted Animation component.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Remove Animation Clip")]
[GalnenixLogicMenu("Performer/Behaviour/Animation/Remove Animation Clip")]
public class RemoveAnimationClip : Performer
{
    /// <summary>
    /// Remove Clips from this Animation.
    /// </summary>
    public Animation Animation;
    /// <summary>
    /// The Clips that are to be removed.
    /// </summary>
    public string[] ClipsToRemove;

    /// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
    /// <remarks>
    /// Animation.RemoveClip(string)
    /// </remarks>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        // A missing or destroyed Animation fails without reading ClipsToRemove.
        if (Animation)
        {
            // Names are removed in array order. The result is a success whatever each removal
            // found on the Animation.
            foreach (string clip in ClipsToRemove)
            {
                RemoveClip(clip);
            }
            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }

    private void RemoveClip(string clip)
    {
        Animation.RemoveClip(clip);
    }
}
