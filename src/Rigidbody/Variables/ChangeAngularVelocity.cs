/*
 * Performer that sets each received Rigidbody's angularVelocity to one serialized vector, which
 * defaults to zero, and reports success.
 */
using UnityEngine;
namespace Galnenix
{	
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Angular Velocity")]
	[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Angular Velocity", GalnenixLogicEntityNotification.New)]
	public class ChangeAngularVelocity : AbstractRigidbodyPerformer 
	{
		public Vector3 AngularVelocity = Vector3.zero;
		
		protected override TriggerResult Trigger (Rigidbody target)
		{
			target.angularVelocity = AngularVelocity;
			return new TriggerResult(this);
		}
	}
}
