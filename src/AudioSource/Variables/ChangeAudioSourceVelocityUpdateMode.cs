/*
 * Performer that gives each received AudioSource the serialized AudioVelocityUpdateMode. A
 * non-null source gets the mode and a plain success result. A null source changes nothing and
 * returns the result built with 0f and false.
 */
using UnityEngine;
namespace Galnenix
{
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Velocity Update Mode")]
    [GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Velocity Update Mode")]
    public class ChangeAudioSourceVelocityUpdateMode : AbstractAudioSourceEntity
    {
        [SerializeField]
        private AudioVelocityUpdateMode velocityUpdateMode = AudioVelocityUpdateMode.Auto;
        protected override TriggerResult Trigger(AudioSource audioSource)
        {
            if (audioSource != null)
            {
                audioSource.velocityUpdateMode = velocityUpdateMode;
                return new TriggerResult(this);
            }
            return new TriggerResult(this, 0f, false);
        }
    }
}
