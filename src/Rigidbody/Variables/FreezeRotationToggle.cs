/*
 * Toggle performer for Rigidbody.freezeRotation. GetCurrent reads the flag, and SetCurrent writes
 * the value it receives and returns a plain success result.
 */
using UnityEngine;
namespace Galnenix
{	
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Freeze Rotation")]
	[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Freeze Rotation", GalnenixLogicEntityNotification.New)]
	public class FreezeRotationToggle : AbstractRigidbodyToggle
	{
        protected override bool GetCurrent (Rigidbody target)
		{
			return target.freezeRotation;	
		}

		protected override TriggerResult SetCurrent (Rigidbody target, bool current)
		{
			target.freezeRotation = current;
			return new TriggerResult(this);				
		}

	}
}		
