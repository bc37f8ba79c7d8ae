using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the flare strength of all flares being rendered in your scene.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Change Flare Strength")]
[GalnenixLogicMenu("Performer/RenderSettings/Change Flare Strength")]
public class ChangeFlareStrength : Performer
{
    /// <summary>
    /// Specifies the flare strength to be rendered.
    /// </summary>
    public float Strength = 0.5f;

    /// <summary>
    /// Changes the flare strength used in your scene.
    /// </summary>
    /// <returns>Always true.</returns>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        // The trigger's value is ignored. The setting is scene-wide, so the last performer to run
        // decides it.
        RenderSettings.flareStrength = Strength;
        return new TriggerResult(this, 0f, true);
    }
}
