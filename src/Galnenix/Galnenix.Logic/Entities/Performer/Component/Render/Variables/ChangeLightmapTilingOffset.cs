using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the lightmap tiling and offset of a renderer.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Render/Variables/Change Lightmap Tiling Offset")]
public class ChangeLightmapTilingOffset : AbstractRendererPerformer
{
    /// <summary>
    /// The new lightmap tiling scale.
    /// </summary>
    public Vector2 Scale;
    /// <summary>
    /// Only the x and y components of Offset are used; z is ignored.
    /// </summary>
    public Vector3 Offset;

    /// <summary>
    /// Sets the lightmap tiling and offset for the renderer.
    /// </summary>
    /// <param name="rendererToAffect">The renderer whose lightmap tiling and offset will be changed.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Renderer rendererToAffect)
    {
        // Packs scale and offset into one vector. Scale (0.5, 0.5) and Offset (0.5, 0, 9) give
        // (0.5, 0.5, 0.5, 0).
        rendererToAffect.lightmapTilingOffset = new Vector4(Scale.x, Scale.y, Offset.x, Offset.y);
        return new TriggerResult(this, 0f, true);
    }
}
