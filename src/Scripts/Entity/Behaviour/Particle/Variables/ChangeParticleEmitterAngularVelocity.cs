/*
 * Sets ParticleEmitter.angularVelocity to AngularVelocity on each emitter in
 * ParticleEmittersToAffect.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to affect the particleEmitter.angularVelocity property
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Angular Velocity")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Angular Velocity")]
public class ChangeParticleEmitterAngularVelocity : AbstractParticleEmitterEntity
{
    public float AngularVelocity;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        // A missing emitter fails; the base class ANDs success flags and sums wait times, so one
        // empty slot fails the activation and sends control to the failure targets.
        if (particleEmitter)
        {
            particleEmitter.angularVelocity = AngularVelocity;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
