using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Causes particles to emit from a particle emitter.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Emit Particles")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Emit Particles")]
public class EmitParticles : AbstractParticleEmitterEntity
{
    /// <summary>
    /// Specifies what kind of particle to emit.
    /// </summary>
    public Galnenix.Particle Particle;

    /// <summary>
    /// Emits a particle from a particle emitter.
    /// </summary>
    /// <param name="emitter">The emitter to emit particles from.</param>
    /// <returns>True if the emitter is not null.</returns>
    protected override TriggerResult Trigger(ParticleEmitter emitter)
    {
        // A null or destroyed emitter emits nothing and reports false.
        if(emitter)
        {
            this.Emit(emitter, this.Particle);
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }

    /// <summary>
    /// Emits a single particle with the specified values.
    /// </summary>
    /// <param name="emitter">The emitter to emit the particle from.</param>
    /// <param name="particle">The particle to emit from the emitter.</param>
    private void Emit(ParticleEmitter emitter, Galnenix.Particle particle)
    {
        // Emits exactly one particle. The arguments follow Unity's order: position, velocity,
        // size, energy, color, rotation, angular velocity.
        emitter.Emit(particle.Position, particle.Velocity, particle.Size, particle.Energy, particle.Color, particle.Rotation, particle.AngularVelocity);
    }
}
