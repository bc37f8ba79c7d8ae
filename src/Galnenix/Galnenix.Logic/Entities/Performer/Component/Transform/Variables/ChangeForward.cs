using Galnenix;
using UnityEngine;

/// <summary>
/// Changes Transform.forward
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Forward")]
[GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Forward")]
public class ChangeForward : AbstractTransformPerformer
{
	/// <summary>
	/// The value to set the Transform's Forward property to.
	/// </summary>
	public Vector3 Forward;

	/// <inheritdoc cref="AbstractTransformPerformer.Trigger"/>
	/// <remarks>
	/// <para>Sets the transform's <see cref="Transform.forward"/> property to <see cref="Forward"/>.</para>
	/// <inheritdoc cref="Transform.forward"/>
	/// </remarks>
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if(transformToAffect)
		{
			// Forward is a world-space direction. Setting it turns the transform so its z axis
			// points along that vector.
			transformToAffect.forward = Forward;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
