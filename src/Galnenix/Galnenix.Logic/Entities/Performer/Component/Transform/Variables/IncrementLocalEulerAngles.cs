using Galnenix;
using UnityEngine;

/// <summary>
/// Rotates a <see cref="Transform"/> <see cref="EulerAnglesIncrement"/> degrees.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Increment Local Euler Angles")]
[GalnenixLogicMenu("Performer/Component/Transform/Variables/Increment Local Euler Angles")]
public class IncrementLocalEulerAngles : AbstractTransformPerformer
{
	/// <inheritdoc cref="Transform.localEulerAngles"/>
	/// <remarks>Make sure <see cref="Transform.localRotation"/> has been updated.</remarks>
	public Vector3 EulerAnglesIncrement = Vector3.zero;

	/// <inheritdoc cref="EulerAnglesIncrement"/>
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if(transformToAffect)
		{
			// Local angles are relative to the parent and are read back from localRotation, so a
			// value written as -10 reads back as 350.
			Vector3 before = transformToAffect.localEulerAngles;
			Vector3 current = before.IncrementDegrees(EulerAnglesIncrement);
			transformToAffect.localEulerAngles = current;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
