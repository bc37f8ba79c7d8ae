/*
 * Provides the read and the write of AudioSource.mute that its toggle base class relies on.
 * GetCurrent reports the flag's present state. SetCurrent stores whatever value it is given and
 * reports success.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Toggles the AudioSource.mute of the specified AudioSource(s).
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Toggle Audio Source Mute")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Toggle Audio Source Mute")]
public class ToggleAudioSourceMute : AbstractAudioSourceEntityToggle
{
    /// <inheritdoc cref="AbstractAudioSourceEntityToggle.GetCurrent"/>
    /// <remarks>AudioSource.mute</remarks>
    protected override bool GetCurrent(AudioSource target)
    {
        // Returns the flag as it stands before the change, so the caller can choose the new value
        // from it.
        return target.mute;
    }

    /// <inheritdoc cref="AbstractAudioSourceEntityToggle.SetCurrent"/>
    /// <remarks>AudioSource.mute</remarks>
    protected override TriggerResult SetCurrent(AudioSource target, bool current)
    {
        // The value is stored as passed in; no inversion happens here.
        target.mute = current;
        // Success with zero execution time, since the write takes effect at once.
        return new TriggerResult(this, 0, true);
    }
}
