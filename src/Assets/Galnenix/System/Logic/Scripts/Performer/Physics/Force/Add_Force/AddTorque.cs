using Galnenix;
using UnityEngine;

/// <summary>
/// Used to apply torque to a rigidbody at a direction. This is different from the Torque GameObject Performer in that it provides
/// the ForceMode.* selection so batchers can apply said forces
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Add Torque")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Add Torque")]
public class AddTorque : AbstractRigidbodyPerformer
{
    public RigidbodyForce RigidbodyForce;

    protected override TriggerResult Trigger(Rigidbody rigidbody)
    {
        // A null or destroyed rigidbody reports failure, which covers the default empty array
        // slot.
        if (rigidbody)
        {
            // Self applies torque in the rigidbody's local axes, World in world axes. Any other
            // value applies nothing but still reports success.
            switch (RigidbodyForce.Relative)
            {
                case RelativeForce.Self:
                    rigidbody.AddRelativeTorque(RigidbodyForce.ForceToApply, RigidbodyForce.Mode);
                    break;
                case RelativeForce.World:
                    rigidbody.AddTorque(RigidbodyForce.ForceToApply, RigidbodyForce.Mode);
                    break;
            }
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
