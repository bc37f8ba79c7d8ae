/*
 * Performer that sets each received AudioSource's pitch to one Inspector-set value, which defaults
 * to 1. A null source is skipped and reported through the TriggerResult built with 0f and false,
 * rather than causing an exception.
 */
using UnityEngine;
namespace Galnenix
{
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Pitch")]
    [GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Pitch")]
    public class ChangeAudioSourcePitch : AbstractAudioSourceEntity
    {
        [SerializeField]
        private float pitch = 1f;
        protected override TriggerResult Trigger(AudioSource audioSource)
        {
            if (audioSource != null)
            {
                audioSource.pitch = pitch;
                return new TriggerResult(this);
            }
            return new TriggerResult(this, 0f, false);
        }
    }
}
