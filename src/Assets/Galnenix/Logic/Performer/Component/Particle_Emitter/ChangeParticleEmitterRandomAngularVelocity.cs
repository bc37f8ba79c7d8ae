/*
 * Performer that sets the random angular velocity given to new particles on a legacy particle
 * emitter.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Random Angular Velocity")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Random Angular Velocity")]
public class ChangeParticleEmitterRandomAngularVelocity : AbstractParticleEmitterEntity
{
	public float AngularVelocity;

	protected override Galnenix.TriggerResult Trigger(ParticleEmitter particleEmitter)
	{
		// Unity's bool test also treats a destroyed emitter as missing, which gives a failed
		// result.
		if (particleEmitter)
		{
			particleEmitter.rndAngularVelocity = AngularVelocity;
			return new Galnenix.TriggerResult(this);
		}

		return new Galnenix.TriggerResult(this, 0.0f, false);
	}
}
