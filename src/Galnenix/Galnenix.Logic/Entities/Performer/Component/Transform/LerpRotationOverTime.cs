using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the Transform.rotation of the supplied Transform via a Quaternion.Lerp.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Rotation Over Time")]
[GalnenixLogicMenu("Performer/Component/Transform/Lerp Rotation Over Time")]
public class LerpRotationOverTime : AbstractTransformPerformer
{
	/// <summary>
	/// The Transform to lerp toward - this is the value set to the target Transform's rotation.
	/// </summary>
	public Transform RotationToLerpToward;

	/// <summary>
	/// How long it will take for the lerp to occur.
	/// </summary>
	public float TimeItTakesToLerp = 1;

	private Quaternion startingRotation;

	/// <inheritdoc cref="AbstractTransformPerformer.Trigger"/>
	/// <remarks>
	///	<inheritdoc cref="MonoBehaviourExtension.LerpRotationOverTime"/>
	///	<para>Sets the target value to the lerp's result.</para>
	/// </remarks>
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if (transformToAffect && RotationToLerpToward)
		{
			// Both rotations are sampled now. Each trigger starts from wherever the transform
			// currently is, and later motion of RotationToLerpToward is not followed.
			startingRotation = transformToAffect.rotation;
			this.LerpRotationOverTime(transformToAffect, startingRotation, RotationToLerpToward.rotation, TimeItTakesToLerp);
			// The lerp duration is reported as this performer's time. With TimeItTakesToLerp of 1,
			// the result carries 1 second.
			return new TriggerResult(this, TimeItTakesToLerp, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
