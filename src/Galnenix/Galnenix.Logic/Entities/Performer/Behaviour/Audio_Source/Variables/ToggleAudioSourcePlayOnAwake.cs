using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles the current state of playonAwake.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Toggle Audio Source Play On Awake")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Toggle Audio Source Play On Awake")]
public class ToggleAudioSourcePlayOnAwake : AbstractAudioSourceEntityToggle
{
    /// <summary>
    /// Gets playOnAwake.
    /// </summary>
    /// <param name="target">The AudioSource whose value will be read.</param>
    /// <returns>True if AudioSource plays on awake.</returns>
    protected override bool GetCurrent(AudioSource target)
    {
        // Reads back what SetCurrent writes.
        return target.playOnAwake;
    }

    /// <summary>
    /// Sets playOnAwake.
    /// </summary>
    /// <param name="target">The AudioSource whose value will be set.</param>
    /// <param name="current">True to toggle playOnAwake on, false to toggle it off.</param>
    /// <returns>Always True.</returns>
    protected override TriggerResult SetCurrent(AudioSource target, bool current)
    {
        // playOnAwake only matters when the source next wakes; it neither starts nor stops
        // playback that is already running.
        target.playOnAwake = current;
        return new TriggerResult(this, 0f, true);
    }
}
