/*
 * Reparents the target transform, then places it at a world position, a world rotation built from
 * the Rotation Euler angles, and a local scale.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Transform/Teleport")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Teleport")]
public class TeleportTransform : AbstractTransformPerformer
{
    public Transform Parent;
    public Vector3 Position;
    public Vector3 Rotation;
    public Vector3 LocalScale = Vector3.one;

    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect != null)
        {
            // Reparenting comes first because LocalScale, written last, is relative to the new
            // parent. A null Parent moves the transform to the scene root.
            transformToAffect.parent = Parent;
            transformToAffect.position = Position;
            transformToAffect.rotation = Quaternion.Euler(Rotation);
            transformToAffect.localScale = LocalScale;

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
