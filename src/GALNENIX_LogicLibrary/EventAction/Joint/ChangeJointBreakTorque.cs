using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the break torque on a Joint component.
/// </summary>
[AddComponentMenu ("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Variables/Change Joint Break Torque")]
[GalnenixLogicMenu("Performer/Component/Joint/Variables/Change Joint Break Torque")]
public class ChangeJointBreakTorque : AbstractJointEntity
{
	public float	BreakTorque;
	
	protected override TriggerResult Trigger (Joint joint)
	{
		if ( joint )
		{
			// Once a torque beyond this value acts on the joint, Unity breaks the joint and
			// removes it.
			joint.breakTorque = BreakTorque;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
