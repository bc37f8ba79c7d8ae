using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an abstract entity that can perform specific toggles on an entity.
/// </summary>
public abstract class AbstractCameraEntityToggle : AbstractCameraEntity
{
	/// <summary>
	/// The form of the toggle, where on means to turn on, off means to turn off, and toggle means to change each entity to its opposite state.
	/// </summary>
    public ToggleType Toggle = ToggleType.Toggle;

	protected override TriggerResult Trigger (Camera componentToToggle)
	{
		// Null or destroyed cameras fail here, so GetCurrent and SetCurrent always receive a
		// Camera.
		if (componentToToggle != null)
        {
			return ToggleEntity (componentToToggle);
        }
        return new TriggerResult (this, 0, false);
	}

    protected TriggerResult ToggleEntity(Camera generic)
	{
		// The current value is read first so that Toggle inverts the camera's own setting.
		bool current = GetCurrent (generic);
		bool toggle = ToggleUtility.GetToggle (Toggle, current);
		return SetCurrent (generic, toggle);
    }
	
	protected abstract bool GetCurrent (Camera target);
	protected abstract TriggerResult SetCurrent (Camera target, bool current);
}
