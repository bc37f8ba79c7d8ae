/*
 * Performer that applies PositionForce's force, with its ForceMode, at the world position of its
 * Position transform on each received Rigidbody.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Rigidbody/Add Force At Position")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Add Force At Position")]
    public class AddForceAtPosition : AbstractRigidbodyPerformer
    {
        public PositionForce PositionForce;
		
		protected override TriggerResult Trigger (Rigidbody rigidbody)
		{
			// Needs both a live body and an assigned Position. If either is missing, no force is
			// applied and the result built with 0f and false is returned.
			if (rigidbody && PositionForce.Position)
			{
				rigidbody.AddForceAtPosition(PositionForce.ForceToApply, PositionForce.Position.position, PositionForce.Mode);
				return new TriggerResult(this);
			}
            return new TriggerResult(this, 0f, false);
		}
    }
}
