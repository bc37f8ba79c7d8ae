/*
 * Performer that assigns one serialized vector to rndVelocity on each live ParticleEmitter. A
 * missing emitter returns the result built with 0f and false.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Random Velocity")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Random Velocity")]
    public class ChangeParticleEmitterRandomVelocity : AbstractParticleEmitterEntity
    {		
		public Vector3 Velocity;
		
		protected override TriggerResult Trigger (ParticleEmitter particleEmitter)
		{
			if (particleEmitter) 
			{
				particleEmitter.rndVelocity = Velocity;
				return new TriggerResult(this);	
			}
            return new TriggerResult(this, 0f, false);
		}
	}
}
