/*
 * Shifts the material's main texture by Offset, in UV units, when triggered. Reports a
 * zero-duration success, or a failed result when no material is given.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Renderer/Material/Variables/Change Main Texture Offset")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Material/Variables/Change Main Texture Offset")]
public class ChangeMainTextureOffset : AbstractMaterialEntity
{
    public Vector2 Offset;

    protected override TriggerResult Trigger(Material material)
    {
        if (material)
        {
            material.mainTextureOffset = Offset;
            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
