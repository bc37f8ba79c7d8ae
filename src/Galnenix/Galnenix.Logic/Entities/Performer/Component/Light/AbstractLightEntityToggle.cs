using Galnenix;
using UnityEngine;

/// <summary>
/// Toggles the indicated <see cref="UnityEngine.Light"/>'s enable value(s).
/// </summary>
public abstract class AbstractLightEntityToggle : AbstractLightEntity
{
	/// <summary>
	/// Defines the type of toggle switch that will be performed with this Performer.
	/// </summary>
	public ToggleType Toggle = ToggleType.Toggle;

	/// <inheritdoc cref="AbstractLightEntity.Trigger"/>
	protected override TriggerResult Trigger(Light componentToToggle)
	{
		// A null or destroyed light fails before GetCurrent or SetCurrent run, so overrides can
		// assume a live target.
		if (componentToToggle != null)
		{
			return ToggleEntity(componentToToggle);
		}
		return new TriggerResult(this, 0, false);
	}

	/// <summary>
	/// Gets the current property value for the toggle.
	/// </summary>
	/// <param name="target">The UnityEngine.Light to toggle</param>
	protected abstract bool GetCurrent(Light target);

	/// <summary>
	/// Sets the indicated property via whatever means appropriate.
	/// </summary>
	/// <param name="target">The UnityEngine.Light to toggle</param>
	/// <param name="current">The current value of the target property.</param>
	protected abstract TriggerResult SetCurrent(Light target, bool current);

	/// <summary>
	/// Toggles the indicated enable value via the user definitions in <see cref="Toggle"/>.
	/// </summary>
	/// <param name="generic">The target UnityEngine.Light</param>
	protected TriggerResult ToggleEntity(Light generic)
	{
		// The current value must be read first, because ToggleUtility.GetToggle combines it with
		// the Toggle mode to decide the new value.
		bool current = GetCurrent(generic);
		bool toggle = ToggleUtility.GetToggle(Toggle, current);
		// SetCurrent receives the computed value, not the old one. Its result is returned as is,
		// so overrides decide success and time.
		return SetCurrent(generic, toggle);
	}
}
