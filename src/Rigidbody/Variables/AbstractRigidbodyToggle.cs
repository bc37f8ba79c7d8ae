/*
 * Base for toggle performers on a Rigidbody. A null body gets the result built with 0f and false.
 * Otherwise ToggleEntity reads the state with GetCurrent, gets the new value from ToggleUtility
 * using the Toggle setting, and returns SetCurrent's result.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractRigidbodyToggle : AbstractRigidbodyPerformer
    {
        public ToggleType Toggle = ToggleType.Toggle;

        protected abstract bool GetCurrent(Rigidbody target);
		protected abstract TriggerResult SetCurrent(Rigidbody target, bool current);

		protected override TriggerResult Trigger (Rigidbody componentToToggle)
		{
		    if (componentToToggle != null)
		    {
		        return ToggleEntity (componentToToggle);
		    }
            return new TriggerResult(this, 0f, false);
		}

        protected TriggerResult ToggleEntity(Rigidbody generic)
        {
            var current = GetCurrent(generic);
            var toggle = ToggleUtility.GetToggle(Toggle, current);
            return SetCurrent(generic, toggle);
        }
    }
}
