using UnityEngine;
using Galnenix;

/// <summary>
/// Change Joint Anchor
/// <para>Changes the active joint anchor.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Variables/Change Joint Anchor")]
[GalnenixLogicMenu("Performer/Component/Joint/Variables/Change Joint Anchor")]
public class ChangeJointAnchor : AbstractJointEntity
{
	/// <summary>
	/// The anchor.
	/// </summary>
	public Vector3 Anchor; 
	protected override TriggerResult Trigger (Joint joint)
	{
		if(joint)
		{
			// The anchor is in the joint object's local space, so scale and rotation change where
			// the same value ends up.
			joint.anchor = Anchor;
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
