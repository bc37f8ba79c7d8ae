/*
 * Performer that writes one serialized target velocity vector onto each ConfigurableJoint it is
 * given. It returns success for a live joint and the result built with 0f and false for a missing
 * or destroyed one.
 */
using UnityEngine;
namespace Galnenix
{	
    [GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Velocity")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Velocity")]
	public class ChangeConfigurableJointTargetVelocity : AbstractConfigurableJointEntity 
	{
		
		public Vector3 TargetVelocity;
		
		protected override TriggerResult Trigger (ConfigurableJoint configurableJoint)
		{
			if (configurableJoint) 
			{
				configurableJoint.targetVelocity = TargetVelocity;
				return new TriggerResult(this);	
			}
            return new TriggerResult(this, 0f, false);
		}
        
	}
}
