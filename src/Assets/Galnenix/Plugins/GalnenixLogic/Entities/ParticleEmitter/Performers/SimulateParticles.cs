/*
 * Advances the target particle emitter's simulation when triggered. Returns a zero-duration
 * success, or a failed result when there is no emitter.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Particle Emitter/Simulate Particles")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Simulate Particles")]
public class SimulateParticles : AbstractParticleEmitterEntity
{
    /// <summary>
    /// Seconds passed to Simulate on each trigger; the reported duration stays zero whatever this
    /// is.
    /// </summary>
    public float Time = 0;

    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        if (particleEmitter)
        {
            particleEmitter.Simulate(Time);

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
