/*
 * Applies the stored explosion settings to a Rigidbody through Rigidbody.AddExplosionForce, after
 * checking that a body exists and that the force values are usable.
 */
using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action provides the ability to add an explosion force.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Add Explosion Force")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Add Explosion Force")]
public class AddExplosionForce : AbstractRigidbodyPerformer
{
	public ExplosionForce ExplosionForce;
	
	protected override TriggerResult Trigger(Rigidbody rigidbody)
	{
		if ( rigidbody )
		{
			return AddForce(rigidbody, ExplosionForce);
		}
		return new TriggerResult(this, 0, false);
	}
	
	private TriggerResult AddForce(Rigidbody rigidbody, ExplosionForce explosion)
	{
		// A negative force or radius is rejected before physics is touched; for example, Force 500
		// with Radius -1 returns failure and leaves the body alone.
		if ( explosion.Force >= 0 && explosion.Radius >= 0 )
		{
			rigidbody.AddExplosionForce(explosion.Force, explosion.Position, explosion.Radius, 
				explosion.UpwardsModifier, explosion.Mode);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
