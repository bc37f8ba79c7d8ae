/*
 * Event that fires with no argument when this object receives the OnServerInitialized message.
 */
using UnityEngine;
namespace Galnenix
{
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Server Initialized")]
    [GalnenixLogicMenu("Event/Network/Server Initialized")]
    public class OnServerInitializedEvent : BaseEvent
	{	
		public void OnServerInitialized()
		{
			ActivateEvent(); 
		}
	}
}
