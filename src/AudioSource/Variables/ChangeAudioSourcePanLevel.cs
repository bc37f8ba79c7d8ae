/*
 * Performer that sets a fixed pan level on each AudioSource it receives. A null source is left
 * alone and gets the result built with 0f and false. The value is private and serialized, so it is
 * set in the Inspector.
 */
using UnityEngine;
namespace Galnenix
{
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Pan Level")]
    [GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Pan Level")]
    public class ChangeAudioSourcePanLevel : AbstractAudioSourceEntity
    {
        [SerializeField]
        private float panLevel = 0f;
        protected override TriggerResult Trigger(AudioSource audioSource)
        {
            if (audioSource != null)
            {
                audioSource.panLevel = panLevel;
                return new TriggerResult(this);
            }
            return new TriggerResult(this, 0f, false);
        }
    }
}
