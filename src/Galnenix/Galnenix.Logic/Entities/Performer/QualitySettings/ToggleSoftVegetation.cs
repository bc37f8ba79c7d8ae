using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles the use of soft vegetation.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/QualitySettings/Toggle Soft Vegetation")]
[GalnenixLogicMenu("Performer/QualitySettings/Toggle Soft Vegetation")]
public class ToggleSoftVegetation : AbstractEntityToggle
{
    /// <summary>
    /// Gets whether soft vegetation is used.
    /// </summary>
    protected override bool GetCurrent()
    {
        // Reads the current quality level's setting, which is shared by the whole application.
        return QualitySettings.softVegetation;
    }

    /// <summary>
    /// Sets soft vegetation enabled, or disables it.
    /// </summary>
    /// <param name="current">True to toggle soft vegetation on, false to toggle it off.</param>
    /// <returns>Always True.</returns>
    protected override TriggerResult SetCurrent(bool current)
    {
        // This applies to the active quality level and not to this object.
        QualitySettings.softVegetation = current;
        return new TriggerResult(this, 0f, true);
    }
}
