/*
 * Supplies the rigidbody's useConeFriction flag to the shared toggle logic. GetCurrent reads the
 * flag, and SetCurrent writes the chosen value and always returns a zero-duration success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Use Cone Friction")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Use Cone Friction", GalnenixLogicEntityNotification.New)]
public class UseConeFrictionToggle : AbstractRigidbodyToggle
{
    protected override bool GetCurrent(Rigidbody target)
    {
        return target.useConeFriction;
    }

    protected override TriggerResult SetCurrent(Rigidbody target, bool current)
    {
        target.useConeFriction = current;

        return new TriggerResult(this, 0, true);
    }
}
