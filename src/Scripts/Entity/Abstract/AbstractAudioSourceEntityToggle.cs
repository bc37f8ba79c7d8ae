using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on AudioSources that are on and off
/// </summary>
public abstract class AbstractAudioSourceEntityToggle : AbstractAudioSourceEntity
{
    [SerializeField]
    ToggleType Toggle = ToggleType.Toggle;

    protected override TriggerResult Trigger(AudioSource componentToToggle)
    {
        // A null source reports failure without calling GetCurrent or SetCurrent.
        if (componentToToggle != null)
        {
            return ToggleEntity(componentToToggle);
        }
        else return new TriggerResult(this, 0, false);
    }

    protected TriggerResult ToggleEntity(AudioSource generic)
    {
        // Reads the current state and lets ToggleType pick the next one. Callers must pass a
        // non-null source.
        var current = GetCurrent(generic);
        bool next = ToggleUtility.GetToggle(Toggle, current);

        return SetCurrent(generic, next);
    }

    protected abstract bool GetCurrent(AudioSource target);
    protected abstract TriggerResult SetCurrent(AudioSource target, bool current);
}
