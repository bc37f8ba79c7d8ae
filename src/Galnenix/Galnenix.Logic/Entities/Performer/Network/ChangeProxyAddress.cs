using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the Network.proxyIP and Network.proxyPort values via a NetworkAddress.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Change Proxy Address")]
[GalnenixLogicMenu("Performer/Network/Variables/Change Proxy Address")]
public class ChangeProxyAddress : Performer
{
    /// <summary>
    /// The proxy address to use.
    /// </summary>
    public NetworkAddress ProxyAddress;

    /// <inheritdoc cref="Performer.OnActivatedByTrigger"/>
    /// <remarks>
    /// <para>Sets <see cref="Network.proxyIP"/> to <see cref="ProxyAddress.IP"/>.</para>
    /// <para>Sets <see cref="Network.proxyPort"/> to <see cref="ProxyAddress.Port"/>.</para>
    /// </remarks>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        // These are static settings, so they apply to the whole Network layer, not to one
        // component or connection.
        Network.proxyIP = ProxyAddress.IP;
        Network.proxyPort = ProxyAddress.Port;
        return new TriggerResult(this, 0, true);
    }
}
