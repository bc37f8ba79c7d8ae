/*
 * Supplies the toggle base class with the enabled state of a ParticleEmitter and a way to set it.
 * A null emitter reads as disabled and makes the set report failure.
 */
using UnityEngine;
using Galnenix;
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Enable")]
[GalnenixLogicMenu("Performer/Component/Particle Emitter/Variables/Toggle Particle Emitter Enable")]
public class ToggleParticleEmitterEnable : AbstractParticleEmitterEntityToggle
{
    #region Animator-Inspector-Fields
    public bool AffectChildrenRecursively = false;
    #endregion
    #region Serialized-Fields
    #endregion
    #region Checking-Can-Call-Method-Is-True
    #endregion
    #region De-serialization-Fields
    #endregion
    #region All-Other-Fields
    #endregion
    #region Methods
    #endregion

    #region Default-Methods

    protected override bool GetCurrent(ParticleEmitter target)
    {
        if (target != null)
        {
            return target.enabled;
        }
        return false;
    }


    protected override TriggerResult SetCurrent(ParticleEmitter target, bool current)
    {
        if (target != null)
        {
            target.enabled = current;
            // With AffectChildrenRecursively on, the same value is also passed to
            // SetEnabledRecursively after the emitter's own flag is written.
            if (AffectChildrenRecursively)
            {
                target.SetEnabledRecursively(current);
            }
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
    #endregion
}
