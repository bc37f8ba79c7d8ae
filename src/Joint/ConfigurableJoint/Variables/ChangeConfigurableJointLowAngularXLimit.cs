/*
 * Performer that sets a ConfigurableJoint's low angular X limit from the four values in the
 * inherited SoftJointLimit field.
 */
using UnityEngine;
namespace Galnenix
{    
    [GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Low Angular X Limit")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Low Angular X Limit")]
	public class ChangeConfigurableJointLowAngularXLimit : AbstractChangeConfigurableJointSoftJointLimit 
	{        
        protected override void SetConfigurableJointSoftJointLimit(ConfigurableJoint configurableJoint, SoftJointLimit softJointLimit)
        {
            // The limit is a struct, so this reads a copy, sets bounciness, damper, limit and
            // spring on it, then assigns the whole copy back. The final assignment is what
            // actually updates the joint.
            var lowAngularXLimit = configurableJoint.lowAngularXLimit;
            lowAngularXLimit.bounciness = softJointLimit.Bounciness;
            lowAngularXLimit.damper = softJointLimit.Damper;
            lowAngularXLimit.limit = softJointLimit.Limit;
            lowAngularXLimit.spring = softJointLimit.Spring;
            configurableJoint.lowAngularXLimit = lowAngularXLimit;
        }
        
	}
}
