using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: CONDITION]
/// 
/// Determines if a renderer can cast shadows.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Condition/Render/Cast Shadows Condition")]
[GalnenixLogicMenu("Condition/Render/Cast Shadows Condition")]
public class CastShadowsCondition : AbstractRendererCondition
{
    /// <summary>
    /// Checks if a renderer can cast shadows.
    /// </summary>
    /// <param name="rendererToCheck">The renderer to check if it can cast shadows.</param>
    /// <returns>True if the renderer can cast shadows, false otherwise.</returns>
    protected override bool Check(Renderer rendererToCheck)
    {
        // Check reads the same flag that SetState writes, so a state that was set is read back
        // unchanged.
        return rendererToCheck.castShadows;
    }

    /// <summary>
    /// Determines if a renderer is able to cast shadows.
    /// </summary>
    /// <param name="rendererToAffect">The renderer to affect if the shadow state is changed.</param>
    /// <param name="isConditionMet">Determines if this renderer casts shadows. If this is true, the renderer casts shadows, otherwise it does not.</param>
    protected override void SetState(Renderer rendererToAffect, bool isConditionMet)
    {
        rendererToAffect.castShadows = isConditionMet;
    }
}
