/*
 * Performer that sets which layers the target light affects, using a configured layer mask.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Light/Variables/Change Light Culling Mask")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Light/Variables/Change Light Culling Mask")]
public class ChangeLightCullingMask : AbstractLightEntity
{
    public LayerMask CullingMask;

    protected override Galnenix.TriggerResult Trigger(Light light)
    {
        if (light)
        {
            // LayerMask converts implicitly to its int bitmask, where bit n stands for layer n.
            light.cullingMask = CullingMask;
            return new Galnenix.TriggerResult(this);
        }

        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
