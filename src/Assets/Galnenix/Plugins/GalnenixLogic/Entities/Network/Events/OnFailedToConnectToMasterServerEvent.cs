/*
 * Fires the event with a null payload when Unity reports that connecting to the master server
 * failed.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Event/Network/Failed To Connect To Master Server")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Failed To Connect To Master Server")]
public class OnFailedToConnectToMasterServerEvent : BaseEvent
{
    public void OnFailedToConnectToMasterServer(NetworkConnectionError networkConnectionError)
    {
        ActivateEvent(null);
    }
}
