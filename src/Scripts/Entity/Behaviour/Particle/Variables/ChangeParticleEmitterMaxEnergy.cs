/*
 * Sets ParticleEmitter.maxEnergy to MaxEnergy on each emitter in ParticleEmittersToAffect.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to affect the particleEmitter.maxEnergy property
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Energy")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Energy")]
public class ChangeParticleEmitterMaxEnergy : AbstractParticleEmitterEntity
{
    public float MaxEnergy;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        // Unassigned or destroyed emitters fail, and because the base class ANDs success flags,
        // one such slot fails the whole activation while the remaining emitters are still changed.
        if (particleEmitter)
        {
            particleEmitter.maxEnergy = MaxEnergy;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
