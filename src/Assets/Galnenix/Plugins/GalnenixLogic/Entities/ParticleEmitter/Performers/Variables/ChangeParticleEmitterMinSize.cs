/*
 * Sets the emitter's minSize, the smallest size a newly spawned particle can get, to MinSize when
 * triggered. Returns a failed zero-duration result if the emitter is missing.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Size")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Min Size")]
public class ChangeParticleEmitterMinSize : AbstractParticleEmitterEntity
{
    public float MinSize;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        if (particleEmitter)
        {
            particleEmitter.minSize = MinSize;

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
