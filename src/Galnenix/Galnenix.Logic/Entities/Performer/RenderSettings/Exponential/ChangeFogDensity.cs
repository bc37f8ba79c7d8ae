using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the fog density of your scene.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Exponential/Change Fog Density")]
[GalnenixLogicMenu("Performer/RenderSettings/Exponential/Change Fog Density")]
public class ChangeFogDensity : Performer
{
    /// <summary>
    /// The new fog density.
    /// </summary>
    public float Density = 0.1f;

    /// <summary>
    /// Sets the fog density.
    /// </summary>
    /// <returns>Always true.</returns>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        RenderSettings.fogDensity = Density;
        this.DisplayWarning();
        return new TriggerResult(this, 0f, true);
    }

    private void DisplayWarning()
    {
        // Both exponential modes use the density, so only Linear warns. The warning never stops
        // the change, and whether fog is on is not checked.
        if(RenderSettings.fogMode == FogMode.Linear)
        {
            Debug.LogWarning("Changing fog density to " + Density + " without RenderSettings.fogMode being set to Exponential");
        }
    }
}
