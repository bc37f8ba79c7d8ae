using UnityEngine;
using Galnenix;

/// <summary>
/// Change Particle Emitter Velocity Scale
/// <para>Changes the active particle emitter velocity scale.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Velocity Scale")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Velocity Scale")]
public class ChangeParticleEmitterVelocityScale : AbstractParticleEmitterEntity
{
	/// <summary>
	/// The new emitter velocity scale.
	/// </summary>
	public float EmitterVelocityScale;
	protected override TriggerResult Trigger (ParticleEmitter particleEmitter)
	{
		if(particleEmitter)
		{
			// This sets how much of the emitter's own velocity new particles inherit. For example,
			// 0 means none and 1 means all of it.
			particleEmitter.emitterVelocityScale = EmitterVelocityScale;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0, false);
	}
}
