/*
 * Toggles one boolean property of an Animation. Subclasses supply the getter and setter. Trigger
 * reads the current value, maps it through ToggleUtility using the Toggle mode, and writes the
 * result back through the subclass setter.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractAnimationEntityToggle : AbstractAnimationEntity
{
    public ToggleType Toggle = ToggleType.Toggle;

    protected abstract bool GetCurrent(Animation target);
    protected abstract TriggerResult SetCurrent(Animation target, bool current);

    protected override TriggerResult Trigger(Animation componentToToggle)
    {
        if (componentToToggle != null)
        {
            return ToggleEntity(componentToToggle);
        }

        return new TriggerResult(this, 0, false);
    }

    protected TriggerResult ToggleEntity(Animation generic)
    {
        bool current = GetCurrent(generic);
        // In Toggle mode, true becomes false and false becomes true; On and Off ignore the current
        // value.
        bool toggle = ToggleUtility.GetToggle(Toggle, current);

        return SetCurrent(generic, toggle);
    }
}
