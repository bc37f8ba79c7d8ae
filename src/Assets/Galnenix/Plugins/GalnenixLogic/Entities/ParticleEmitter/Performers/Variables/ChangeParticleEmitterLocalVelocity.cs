/*
 * Sets the particle emitter's localVelocity, the starting velocity of new particles along the
 * emitter's own axes, to Velocity when triggered. A missing emitter gives a failed zero-duration
 * result.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Local Velocity")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Local Velocity")]
public class ChangeParticleEmitterLocalVelocity : AbstractParticleEmitterEntity
{
    public Vector3 Velocity;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        if (particleEmitter)
        {
            particleEmitter.localVelocity = Velocity;

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
