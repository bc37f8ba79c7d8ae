using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the linear fog end distance of your scene.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Linear/Change Fog End Distance")]
[GalnenixLogicMenu("Performer/RenderSettings/Linear/Change Fog End Distance")]
public class ChangeFogEndDistance : Performer
{
    /// <summary>
    /// The new fog end distance.
    /// </summary>
    public float Distance = 0.1f;

    /// <summary>
    /// Sets the fog end distance for your scene.
    /// </summary>
    /// <returns>Always true.</returns>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        RenderSettings.fogEndDistance = Distance;
        this.DisplayWarning();
        return new TriggerResult(this, 0f, true);
    }

    private void DisplayWarning()
    {
        // The end distance counts only in Linear mode, so both exponential modes warn. The value
        // is set regardless and is not compared with fogStartDistance.
        if(RenderSettings.fogMode != FogMode.Linear)
        {
            Debug.LogWarning("Changing fog end distance to " + Distance + " without RenderSettings.fogMode being set to Linear");
        }
    }
}
