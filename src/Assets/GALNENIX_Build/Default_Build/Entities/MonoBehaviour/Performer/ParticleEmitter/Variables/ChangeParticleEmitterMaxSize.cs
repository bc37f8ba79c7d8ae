using UnityEngine;
using Galnenix;
/// <summary>
/// This is changes a properties max size value on the supplied particle emitter.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Size")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Change Particle Emitter Max Size")]
public class ChangeParticleEmitterMaxSize : AbstractParticleEmitterEntity
{
    #region Animator-Inspector-Fields
    public float MaxSize;
    #endregion

    #region Default-Methods

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="particleEmitter">
    /// A <see cref="ParticleEmitter"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(ParticleEmitter particleEmitter)
    {
        // Unity's bool test is false for both a null and a destroyed emitter.
        if (particleEmitter)
        {
            // Only maxSize is written; minSize is left as it is, so the two can end up crossed.
            particleEmitter.maxSize = MaxSize;
            return new TriggerResult(this,0, true);
        }
        return new TriggerResult(this, 0, false);
    }
    #endregion
}
