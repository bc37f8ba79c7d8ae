using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the fog start distance, but only works when the fog mode is set to linear
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/RenderSettings/Linear/Change Fog Start Distance")]
[GalnenixLogicMenu("Performer/RenderSettings/Linear/Change Fog Start Distance")]
public class ChangeFogStartDistance : Performer
{
    public float Distance = 0.1f;

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        // The distance is applied whatever the fog mode is; the warning only informs.
        RenderSettings.fogStartDistance = Distance;
        DisplayWarning();

        return new TriggerResult(this);
    }

    /// <summary>
    /// Start distance only matters for linear fog, so any other mode gets logged.
    /// </summary>
    private void DisplayWarning()
    {
        if (RenderSettings.fogMode != FogMode.Linear)
        {
            Debug.LogWarning("Changing fog start distance to " + Distance + " without RenderSettings.fogMode being set to Linear");
        }
    }
}
