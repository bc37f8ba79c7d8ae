using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles whether the network uses a proxy server.
/// </summary>
[GalnenixLogicMenu("Performer/Network/Variables/Toggle Use Proxy")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Toggle Use Proxy")]
public class ToggleUseProxy : AbstractEntityToggle
{
    /// <summary>
    /// Gets whether the proxy option is used.
    /// </summary>
    protected override bool GetCurrent()
    {
        // Reads the global network setting, not any per-object state.
        return Network.useProxy;
    }

    /// <summary>
    /// Sets the proxy option to enabled, or turns it off.
    /// </summary>
    /// <param name="current">True to use the proxy option, false to turn it off.</param>
    /// <returns>Always True.</returns>
    protected override TriggerResult SetCurrent(bool current)
    {
        // This changes the setting for the whole application.
        Network.useProxy = current;
        return new TriggerResult(this, 0f , true);
    }
}
