/*
 * Sets the joint's primary axis, in the local space of the joint's own body, to a configured
 * vector, and reports failure when no joint is given.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Variables/Change Joint Axis")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Joint/Variables/Change Joint Axis")]
public class ChangeJointAxis : AbstractJointEntity
{
    public Vector3 Axis;

    protected override Galnenix.TriggerResult Trigger(Joint joint)
    {
        if (joint)
        {
            joint.axis = Axis;
            return new Galnenix.TriggerResult(this);
        }
        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
