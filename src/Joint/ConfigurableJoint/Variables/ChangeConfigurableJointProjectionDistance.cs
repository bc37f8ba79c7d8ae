/*
 * Performer that sets projectionDistance on each received ConfigurableJoint. A missing or
 * destroyed joint changes nothing and gets the result built with 0f and false.
 */
using UnityEngine;
namespace Galnenix
{	
    [GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Distance")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Distance")]
	public class ChangeConfigurableJointProjectionDistance : AbstractConfigurableJointEntity 
	{
		/// <summary>
		/// Copied as is onto every joint in the inherited list, so all of them end up with the same
		/// distance.
		/// </summary>
		public float ProjectionDistance;
		
		protected override TriggerResult Trigger (ConfigurableJoint configurableJoint)
		{
			if (configurableJoint) 
			{
				configurableJoint.projectionDistance = ProjectionDistance;
				return new TriggerResult(this);	
			}
            return new TriggerResult(this, 0f, false);
		}
        
	}
}
