using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles the current state of a particle emitter's Emit field.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Emit")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Emit")]
public class ToggleParticleEmitterEmit : AbstractParticleEmitterEntityToggle
{
    /// <summary>
    /// Gets a particle emitter's Emit field.
    /// </summary>
    /// <param name="target">The particle emitter to toggle.</param>
    /// <returns>Whether or not the particle emitter emits new particles.</returns>
    protected override bool GetCurrent(ParticleEmitter target)
    {
        // Reads back the value that SetCurrent writes.
        return target.emit;
    }

    /// <summary>
    /// Sets a particle emitter's Emit field.
    /// </summary>
    /// <param name="target">The particle emitter to toggle.</param>
    /// <param name="current">True to turn the Emit field on, false to turn the Emit field off.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult SetCurrent(ParticleEmitter target, bool current)
    {
        // Turning emit off only stops new particles. Particles already alive run out their energy.
        target.emit = current;
        return new TriggerResult(this, 0f, true);
    }
}
