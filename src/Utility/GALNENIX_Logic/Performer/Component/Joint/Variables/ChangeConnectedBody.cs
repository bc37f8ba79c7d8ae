using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the connected body of the joint. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Variables/Change Connected Body")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Variables/Change Connected Body")]
public class ChangeConnectedBody : AbstractJointEntity
{
	/// <summary>
	/// The Rigidbody the joint will be connected to.
	/// </summary>
	public Rigidbody ConnectedBody;

	protected override TriggerResult Trigger (Joint joint)
	{
		if (joint)
		{
			// A null ConnectedBody attaches the joint to a fixed point in world space instead of
			// to another body.
			joint.connectedBody = ConnectedBody;
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
