/*
 * Toggles one boolean setting of a ConfigurableJoint. Subclasses provide GetCurrent and
 * SetCurrent. Trigger reads the current value, picks the new one through ToggleUtility according
 * to Toggle, and writes it back.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractConfigurableJointEntityToggle : AbstractConfigurableJointEntity
{
    public ToggleType Toggle = ToggleType.Toggle;

    protected abstract bool GetCurrent(ConfigurableJoint target);
    protected abstract TriggerResult SetCurrent(ConfigurableJoint target, bool current);

    protected override TriggerResult Trigger(ConfigurableJoint componentToToggle)
    {
        // The subclass hooks are reached only with a non-null joint, so they need no null checks
        // of their own.
        if (componentToToggle != null)
        {
            return ToggleEntity(componentToToggle);
        }

        return new TriggerResult(this, 0, false);
    }

    protected TriggerResult ToggleEntity(ConfigurableJoint generic)
    {
        bool current = GetCurrent(generic);
        bool toggle = ToggleUtility.GetToggle(Toggle, current);

        return SetCurrent(generic, toggle);
    }
}
