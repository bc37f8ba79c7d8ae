/*
 * Sets the maxEmission of a legacy ParticleEmitter to the stored value, and reports failure when
 * no emitter is given.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the MaxEmission of the given ParticleEmitter.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Emission")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Emission")]
public class ChangeParticleEmitterMaxEmission : AbstractParticleEmitterEntity
{
	/// <summary>
	/// Copied as-is with no clamping here; for example, a value below the emitter's minEmission is
	/// not adjusted by this class.
	/// </summary>
	public float MaxEmission;
	
	protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
	{
		if ( particleEmitter )
		{
			particleEmitter.maxEmission = MaxEmission;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
