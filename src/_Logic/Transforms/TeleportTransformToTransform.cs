/*
 * Moves a target Transform onto another by reparenting it under Parent, then copying Position's
 * world position and rotation and its local scale; a null Parent puts the target at the scene
 * root. A missing target or Position reports failure.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Component/Transform/Teleport To Transform")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Teleport To Transform")]
public class TeleportTransformToTransform : AbstractTransformPerformer
{
    [SerializeField]
    public Transform Parent;
    [SerializeField]
    public Transform Position;
    
    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect != null
            && Position != null)
        {
            // Reparenting comes first so the world position and rotation set next are not shifted
            // by the parent change.
            transformToAffect.parent = Parent;
            transformToAffect.position = Position.position;
            transformToAffect.rotation = Position.rotation;
            transformToAffect.localScale = Position.localScale;

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
