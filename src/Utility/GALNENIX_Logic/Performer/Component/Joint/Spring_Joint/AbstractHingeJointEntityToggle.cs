using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an entity for Toggling Hinge Joints.
/// </summary>
public abstract class AbstractHingeJointEntityToggle : AbstractHingeJointEntity
{
	/// <summary>
	/// The form of the toggle, where on means to turn on, off means to turn off, and toggle means to change each entity to its opposite state.
	/// </summary>
    public ToggleType Toggle = ToggleType.Toggle;

	protected override TriggerResult Trigger (HingeJoint componentToToggle)
	{
		// Null joints fail here, so GetCurrent and SetCurrent never receive null.
		if (componentToToggle != null)
        {
			return ToggleEntity (componentToToggle);
        }
        return new TriggerResult (this, 0, false);
	}

    protected TriggerResult ToggleEntity(HingeJoint generic)
	{
		// The current value is read first so that Toggle inverts the joint's own setting.
		bool current = GetCurrent (generic);
		bool toggle = ToggleUtility.GetToggle (Toggle, current);
		return SetCurrent (generic, toggle);
    }
	
	protected abstract bool GetCurrent (HingeJoint target);
	protected abstract TriggerResult SetCurrent (HingeJoint target, bool current);
}
