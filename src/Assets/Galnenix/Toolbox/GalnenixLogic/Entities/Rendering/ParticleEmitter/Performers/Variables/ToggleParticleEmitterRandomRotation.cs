/*
 * Supplies the emitter's rndRotation flag, which starts particles at random rotations, to the
 * shared toggle logic. SetCurrent writes the chosen value and always reports a zero-duration
 * success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Random Rotation")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Random Rotation")]
public class ToggleParticleEmitterRandomRotation : AbstractParticleEmitterEntityToggle
{
    protected override bool GetCurrent(ParticleEmitter target)
    {
        return target.rndRotation;
    }

    protected override TriggerResult SetCurrent(ParticleEmitter target, bool current)
    {
        target.rndRotation = current;

        return new TriggerResult(this, 0, true);
    }
}
