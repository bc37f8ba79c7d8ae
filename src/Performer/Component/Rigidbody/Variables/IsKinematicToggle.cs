/*
 * Exposes a rigidbody's isKinematic flag to the toggle base class: GetCurrent reads it, and
 * SetCurrent writes the given value and reports success with zero execution time.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Is Kinematic")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Is Kinematic", GalnenixLogicEntityNotification.New)]
public class IsKinematicToggle : AbstractRigidbodyToggle
{
	protected override bool GetCurrent(Rigidbody target)
	{
		return target.isKinematic;
	}
	
	protected override TriggerResult SetCurrent(Rigidbody target, bool current)
	{
		target.isKinematic = current;
		
		return new TriggerResult(this, 0, true);
	}
}
