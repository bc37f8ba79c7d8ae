/*
 * Performer that writes WorldVelocity into each live ParticleEmitter's worldVelocity. It reports
 * success for a live emitter and the result built with 0f and false for a missing one.
 */
using UnityEngine;
namespace Galnenix
{
	[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter World Velocity")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter World Velocity")]
	public class ChangeParticleEmitterWorldVelocity : AbstractParticleEmitterEntity {

		public Vector3 WorldVelocity;
		
		protected override TriggerResult Trigger (ParticleEmitter particleEmitter)
		{
			if (particleEmitter) 
			{
				particleEmitter.worldVelocity = WorldVelocity;
				return new TriggerResult(this);
			}
            return new TriggerResult(this, 0f, false);
		}
	}
}
