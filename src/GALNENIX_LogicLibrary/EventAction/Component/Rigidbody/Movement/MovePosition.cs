using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action moves the Rigidbody towards the position of the given object - 
///		useful as a subscriber to splines, so the rigidbody moves along the spline.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Move Position")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Move Position")]
public class MovePosition : AbstractRigidbodyPerformer
{
	public Transform Position;
	
	protected override TriggerResult Trigger (Rigidbody rigidbody)
	{
		// Both the rigidbody and the target Transform must exist. If either is missing, the action
		// fails.
		if ( rigidbody && Position)
		{
			rigidbody.MovePosition(Position.position);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
