/*
 * Scrolls a texture on the target material by adding materialOffset to the current offset of the
 * texture property named materialName, so each trigger moves it further; a missing material
 * reports failure.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Renderer/Translate Material")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Renderer/Translate Material")]
public class TranslateMaterial : AbstractMaterialEntity
{
    [SerializeField]
    private string materialName = "_MainTex";
    [SerializeField]
    private Vector2 materialOffset = Vector2.zero;

    protected override TriggerResult Trigger(Material material)
    {
        if (material)
        {
            // E.g. a current offset of (0.5, 0) plus a materialOffset of (0.25, 0.1) becomes
            // (0.75, 0.1).
            Vector2 currentOffset = material.GetTextureOffset(materialName);
            float offsetX = currentOffset.x + materialOffset.x;
            float offsetY = currentOffset.y + materialOffset.y;
            material.SetTextureOffset(materialName, new Vector2(offsetX, offsetY));

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
