/*
 * Flips or sets a boolean state on a target GameObject: subclasses supply GetCurrent and
 * SetCurrent, and ToggleGameObject reads the state, passes it with the Toggle mode to
 * ToggleUtility.GetToggle, and writes the result back.
 */
using UnityEngine;
using Galnenix;

public abstract class AbstractGameObjectEntityToggle : AbstractGameObjectEntity
{
    public ToggleType Toggle = ToggleType.Toggle;

    protected abstract bool GetCurrent(GameObject target);
    protected abstract TriggerResult SetCurrent(GameObject target, bool current);

    protected override TriggerResult Trigger(GameObject gameObjectToToggle)
    {
        if (gameObjectToToggle != null)
        {
            return ToggleGameObject(gameObjectToToggle);
        }
    
        // A null target returns an unsuccessful result and never reaches GetCurrent or SetCurrent.
        return new TriggerResult(this, 0, false);
    }

    protected TriggerResult ToggleGameObject(GameObject generic)
    {
        bool current = GetCurrent(generic);

        bool newCurrent = ToggleUtility.GetToggle(this.Toggle, current);

        return SetCurrent(generic, newCurrent);
    }
}
