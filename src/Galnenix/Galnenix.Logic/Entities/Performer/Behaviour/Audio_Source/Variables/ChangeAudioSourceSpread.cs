/*
 * Copies the spread value set in the inspector onto the audio source it is given and reports
 * success; when there is no source, nothing changes and it reports failure.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the spread angle of an audio source.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Spread")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Spread")]
public class ChangeAudioSourceSpread : AbstractAudioSourceEntity
{
    [SerializeField]
    private float spread = 0f;

    protected override TriggerResult Trigger(AudioSource audioSource)
    {
        // Unity's overloaded comparison also treats a destroyed audio source as null.
        if (audioSource != null)
        {
            audioSource.spread = spread;
            return new TriggerResult(this, 0f, true);
        }
        else
        {
            return new TriggerResult(this, 0f, false);
        }
    }
}
