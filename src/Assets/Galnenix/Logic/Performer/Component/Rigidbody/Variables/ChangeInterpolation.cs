/*
 * Sets how the target rigidbody's rendered motion is smoothed between physics steps: none,
 * interpolate or extrapolate.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Interpolation")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Interpolation", Galnenix.GalnenixLogicEntityNotification.New)]
public class ChangeInterpolation : AbstractRigidbodyPerformer
{
	/// <summary>
	/// The default, None, turns the smoothing off.
	/// </summary>
	public RigidbodyInterpolation Interpolation = RigidbodyInterpolation.None;

    protected override Galnenix.TriggerResult Trigger(Rigidbody target)
    {
        target.interpolation = Interpolation;
        return new Galnenix.TriggerResult(this);
    }
}
