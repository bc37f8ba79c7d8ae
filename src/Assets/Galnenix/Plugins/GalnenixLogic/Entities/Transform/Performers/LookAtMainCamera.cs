/*
 * Turns the target transform so its forward axis points at the camera tagged MainCamera. WorldUp
 * is used to settle the roll around that axis.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Transform/Look At Main Camera")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Look At Main Camera")]
public class LookAtMainCamera : AbstractTransformPerformer
{
    public Vector3 WorldUp = Vector3.up;

    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        // Camera.main finds the tagged camera; if there is none, the trigger fails with zero
        // duration.
        if (transformToAffect != null && Camera.main != null)
        {
            transformToAffect.LookAt(Camera.main.transform, WorldUp);
            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
