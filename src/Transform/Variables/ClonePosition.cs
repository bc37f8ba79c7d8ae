/*
 * Performer that moves each received Transform to the world position of Position. If the target or
 * Position is missing, it returns the result built with 0f and false.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Transform/Variables/Clone Position")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Clone Position")]
	public class ClonePosition : AbstractTransformPerformer {
	
		public Transform Position;
		protected override TriggerResult Trigger (Transform transformToAffect)
		{
			if (transformToAffect && Position)
			{
				transformToAffect.position = Position.position;
				return  new TriggerResult(this);
			}
            return new TriggerResult(this, 0f, false);
		}
	}
}
