using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action toggles the emitter to Work in World Space.
/// </summary>
/// <remarks>
///		Use this action to create a trail of particles behind a moving object. If UseWorldSpace is false, the particles 
///		are then emitted locally in relation to the object, causing them to follow the object as it moves around. 
///		However, if UseWorldSpace is true, then the particles will stay in place as the object moves.
/// </remarks>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Use World Space")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Use World Space")]
public class ToggleParticleEmitterUseWorldSpace : AbstractParticleEmitterEntityToggle
{
	/// <summary>
	/// Reads the target without a null check, so the emitter passed in must be live.
	/// </summary>
	protected override bool GetCurrent (ParticleEmitter target)
	{
		return target.useWorldSpace;
	}

	/// <summary>
	/// Writes the value it is given and always reports success with zero time. A null target throws
	/// here.
	/// </summary>
	protected override TriggerResult SetCurrent (ParticleEmitter target, bool current)
	{
		target.useWorldSpace = current;
		return new TriggerResult(this, 0, true);
	}
}
