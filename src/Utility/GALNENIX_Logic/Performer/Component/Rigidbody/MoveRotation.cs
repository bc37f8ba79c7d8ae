using UnityEngine;
using Galnenix;

/// <summary>
/// Moves the Rigidbody towards the given rotation.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Rigidbody/Move Rotation")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Move Rotation")]
public class MoveRotation : AbstractRigidbodyPerformer
{
	/// <summary>
	/// The euler rotation that will be given to the Rigidbody.
	/// </summary>
	public Vector3 Rotation;
	protected override TriggerResult Trigger (Rigidbody rigidbody)
	{
		if (rigidbody)
		{	
			// Euler angles are in degrees. This sets an absolute rotation, so repeated triggers
			// hold the same pose.
			rigidbody.MoveRotation (Quaternion.Euler(Rotation));
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
