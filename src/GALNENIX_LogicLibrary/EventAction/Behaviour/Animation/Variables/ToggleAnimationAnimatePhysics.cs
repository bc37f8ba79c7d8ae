using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action toggles the Animate Physics of the targetted Animation.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Animation/Variables/Toggle Animation Animate Physics")]
[GalnenixLogicMenu("Performer/Behaviour/Animation/Variables/Toggle Animation Animate Physics")]
public class ToggleAnimationAnimatePhysics : AbstractAnimationEntityToggle
{
	protected override bool GetCurrent (Animation target)
	{
		return target.animatePhysics;
	}

	/// <summary>
	/// Writes the given value and always reports success with zero time. Target is used without a
	/// null check, so it must be a live Animation.
	/// </summary>
	protected override TriggerResult SetCurrent (Animation target, bool current)
	{
		target.animatePhysics = current;
		return new TriggerResult(this, 0, true);
	}
}
