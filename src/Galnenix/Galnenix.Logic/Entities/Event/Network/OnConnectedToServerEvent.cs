using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: EVENT]
/// 
/// Activates this entity when we connect to a server.
/// 
/// Activator value type: N/A.
/// Activator value type description: N/A.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Connected To Server")]
[GalnenixLogicMenu("Event/Network/Connected To Server")]
public class OnConnectedToServerEvent : BaseEvent
{
    /// <summary>
    /// Activates this entity when this client connects to a server.
    /// </summary>
    public void OnConnectedToServer()
    {
        // Unity sends OnConnectedToServer on the client. There is no value to pass on, so the
        // activation carries null.
        this.ActivateEvent(null);
    }
}
