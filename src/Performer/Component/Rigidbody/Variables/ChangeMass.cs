/*
 * Sets the mass of each rigidbody handed in by the base class to Mass and reports success with
 * zero execution time.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Mass")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Mass", GalnenixLogicEntityNotification.New)]
public class ChangeMass : AbstractRigidbodyPerformer
{
	public float Mass  = 0;
	
	protected override TriggerResult Trigger(Rigidbody target)
	{
		target.mass = Mass;
		
		return new TriggerResult(this, 0, true);
	}
}
