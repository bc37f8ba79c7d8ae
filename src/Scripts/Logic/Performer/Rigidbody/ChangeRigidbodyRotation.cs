using UnityEngine;
using Galnenix;

/// <summary>
/// Change the rotation of a rigidbody. Rotation is using euler angles.
/// </summary>
[GalnenixLogicMenu( "Performer/Component/Rigidbody/Variables/Change Rotation", GalnenixLogicEntityNotification.New )]
[AddComponentMenu( "GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Rotation" )]
public class ChangeRigidbodyRotation : AbstractRigidbodyPerformer
{
	public Vector3 Rotation = Vector3.zero;

	protected override TriggerResult Trigger( Rigidbody target )
	{
		// The angles are in degrees: (0, 90, 0) turns forward from +Z to +X. target must be
		// non-null.
		target.rotation = Quaternion.Euler( Rotation );
		return new TriggerResult( this );
	}
}
