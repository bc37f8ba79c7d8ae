/*
 * Base for toggle performers on a ParticleEmitter. Trigger rejects a null emitter with the result
 * built with 0f and false. Otherwise ToggleEntity reads the current state, gets the new value from
 * ToggleUtility using the Toggle setting, and passes it to SetCurrent.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractParticleEmitterEntityToggle : AbstractParticleEmitterEntity
    {
        public ToggleType Toggle = ToggleType.Toggle;
		protected abstract bool GetCurrent(ParticleEmitter target);
		protected abstract TriggerResult SetCurrent(ParticleEmitter target, bool current);
		protected override TriggerResult Trigger (ParticleEmitter componentToToggle)
		{
		    if (componentToToggle != null)
		    {
		        return ToggleEntity (componentToToggle);
		    }
            return new TriggerResult(this, 0f, false);
		}

        /// <summary>
        /// The result comes from SetCurrent, so the subclass decides what is reported.
        /// </summary>
        protected TriggerResult ToggleEntity(ParticleEmitter generic)
        {
            var current = GetCurrent(generic);
            var toggle = ToggleUtility.GetToggle(Toggle, current);
            return SetCurrent(generic, toggle);
        }
    }
}
