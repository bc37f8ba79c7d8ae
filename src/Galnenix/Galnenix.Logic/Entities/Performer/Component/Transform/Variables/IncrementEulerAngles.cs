using Galnenix;
using UnityEngine;

/// <summary>
/// Increments each target Transform.eulerAngles values using the supplied vector.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Increment Euler Angles")]
[GalnenixLogicMenu("Performer/Component/Transform/Variables/Increment Euler Angles")]
public class IncrementEulerAngles : AbstractTransformPerformer
{
	/// <summary>
	/// Rotates a <see cref="Transform"/> <see cref="EulerAnglesIncrement"/> degrees.
	/// </summary>
	public Vector3 EulerAnglesIncrement = Vector3.zero;

	/// <inheritdoc cref="Transform.eulerAngles"/>
	/// <remarks>Make sure <see cref="Transform.rotation"/> has been updated.</remarks>
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if (transformToAffect != null)
		{
			// Euler angles are read back from the stored rotation, so a value written as -10 reads
			// back as 350 before the increment is added.
			transformToAffect.eulerAngles = transformToAffect.eulerAngles.IncrementDegrees(EulerAnglesIncrement);
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
