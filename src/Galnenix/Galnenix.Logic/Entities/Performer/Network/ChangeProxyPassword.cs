using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the password used for the proxy server.
/// </summary>
[GalnenixLogicMenu("Performer/Network/Variables/Change Proxy Password")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Change Proxy Password")]
public class ChangeProxyPassword : Performer
{
    /// <summary>
    /// The password field of the entity.
    /// </summary>
    public string Password = "PROXY_PASSWORD";
    
    /// <summary>
    /// Sets the proxy password of the entity.
    /// </summary>
    /// <returns>True if the Password is not null.</returns>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        // A null Password leaves the current proxy password unchanged and reports false.
        if(this.Password != null)
        {
            // Network.proxyPassword is global and affects every connection, not just this object.
            Network.proxyPassword = this.Password;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
