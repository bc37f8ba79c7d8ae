using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the lightmap index of a renderer.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Render/Variables/Change Lightmap Index")]
public class ChangeLightmapIndex : AbstractRendererPerformer
{
    /// <summary>
    /// The lightmap index for this renderer.
    /// </summary>
    public int LightMapIndex;

    /// <summary>
    /// Sets the lightmap index for this renderer.
    /// </summary>
    /// <param name="rendererToAffect">The renderer whose lightmap index will be changed.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Renderer rendererToAffect)
    {
        // Selects an entry in LightmapSettings.lightmaps. The index is passed on without any range
        // check here.
        rendererToAffect.lightmapIndex = this.LightMapIndex;
        return new TriggerResult(this, 0f, true);
    }
}
