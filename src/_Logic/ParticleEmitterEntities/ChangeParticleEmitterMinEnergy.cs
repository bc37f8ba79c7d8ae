/*
 * Sets the target particle emitter's minEnergy, the shortest lifetime in seconds a new particle
 * gets, to MinEnergy when triggered; a missing emitter reports failure.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Energy")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Energy")]
public class ChangeParticleEmitterMinEnergy : AbstractParticleEmitterEntity
{
    public float MinEnergy;
    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        if (particleEmitter)
        {
            particleEmitter.minEnergy = MinEnergy;

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
