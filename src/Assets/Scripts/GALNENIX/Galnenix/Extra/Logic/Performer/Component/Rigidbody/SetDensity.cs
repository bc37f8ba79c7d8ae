/*
 * Sets the target rigidbody's mass from the volume of its attached colliders times the configured
 * density, and reports failure when there is no rigidbody.
 */
using Galnenix;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Set Density")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Set Density")]
public class SetDensity : AbstractRigidbodyPerformer
{
	public float Density;

	protected override TriggerResult Trigger(Rigidbody rigidbody)
	{
		if(rigidbody)
		{
			rigidbody.SetDensity(Density);
			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0.0f, false);
	}
}
