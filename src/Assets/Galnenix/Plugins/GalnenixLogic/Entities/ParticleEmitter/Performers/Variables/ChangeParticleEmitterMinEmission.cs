/*
 * Writes MinEmission to the emitter's minEmission, the lower bound on particles spawned per
 * second, on each trigger. Without a live emitter, the trigger returns a failed zero-duration
 * result.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Emission")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Emission")]
public class ChangeParticleEmitterMinEmission : AbstractParticleEmitterEntity
{
    public float MinEmission;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        if (particleEmitter)
        {
            particleEmitter.minEmission = MinEmission;

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
