using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an abstract entity that can perform specific toggles on an entity.
/// </summary>
public abstract class AbstractEntityToggle : Performer
{
	/// <summary>
	/// The form of the toggle, where on means to turn on, off means to turn off, and toggle means to change each entity to its opposite state.
	/// </summary>
    public ToggleType Toggle = ToggleType.Toggle;

    /// <summary>
    /// Reads the state before resolving On, Off or Toggle, because Toggle needs the current value
    /// to invert it.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        var current = GetCurrent();
        var toggle = ToggleUtility.GetToggle(Toggle, current);
        return SetCurrent(toggle);
    }

    protected abstract bool GetCurrent();
    protected abstract TriggerResult SetCurrent(bool current);
}
