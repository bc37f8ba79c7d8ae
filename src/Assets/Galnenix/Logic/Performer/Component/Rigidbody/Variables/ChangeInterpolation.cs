using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Interpolation")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Interpolation", Galnenix.GalnenixLogicEntityNotification.New)]
public class ChangeInterpolation : AbstractRigidbodyPerformer
{
	public Vector3 InertiaTensor = Vector3.zero;

    protected override Galnenix.TriggerResult Trigger(Rigidbody target)
    {
        target.inertiaTensor = InertiaTensor;
        return new Galnenix.TriggerResult(this);
    }
}
