/*
 * Removes every particle alive in the target legacy particle emitter at once and reports failure
 * when no emitter is given.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Clear Particles")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Particle Emitter/Clear Particles")]
public class ClearParticles : AbstractParticleEmitterEntity
{
	protected override TriggerResult Trigger(ParticleEmitter emitter)
	{
		if (emitter)
		{
			emitter.ClearParticles();
			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0.0f, false);
	}
}
