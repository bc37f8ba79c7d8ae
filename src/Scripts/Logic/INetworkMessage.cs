/*
 * Handlers for Unity's legacy networking events. The connect and disconnect handlers take no
 * arguments, while connection failures carry a NetworkConnectionError, and master-server events
 * and network instantiation carry their own event data.
 */
using UnityEngine;

namespace Galnenix
{
	public interface INetworkMessage
	{
		void OnPlayerConnected();

		void OnServerInitialized();

		void OnConnectedToServer();

		void OnPlayerDisconnected();

		void OnDisconnectedFromServer();

		void OnFailedToConnect( NetworkConnectionError networkConnectionError );


		void OnFailedToConnectToMasterServer( NetworkConnectionError networkConnectionError );


		void OnMasterServerEvent( MasterServerEvent serverEvent );


		void OnNetworkInstantiate( NetworkMessageInfo info );
	}
}
