// A stand-in for the Unity engine: the network as plain state that the host sets. There are
// no sockets: players are added by the host, and instantiating or destroying acts locally.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum NetworkConnectionError
	{
		NoError = 0,
		ConnectionFailed = 15
	}

	public enum NetworkLogLevel
	{
		Off = 0,
		Informational = 1,
		Full = 3
	}

	public enum MasterServerEvent
	{
		RegistrationFailedGameName
	}

	public struct NetworkMessageInfo
	{
	}

	/// <summary>A connected player, with the pings the host gives it and the groups it sends and receives.</summary>
	public class NetworkPlayer
	{
		internal readonly Dictionary<int, bool> Sending = new Dictionary<int, bool>(), Receiving = new Dictionary<int, bool>();
		public int averagePing, lastPing;

		public bool IsSendingEnabled(int group) { return !Sending.ContainsKey(group) || Sending[group]; }
		public bool IsReceivingEnabled(int group) { return !Receiving.ContainsKey(group) || Receiving[group]; }
	}

	public static class Network
	{
		static readonly List<NetworkPlayer> Players = new List<NetworkPlayer>(), Closing = new List<NetworkPlayer>();

		public static string connectionTesterIP, natFacilitatorIP, proxyIP, proxyPassword;
		public static int connectionTesterPort, natFacilitatorPort, proxyPort, maxConnections;
		public static float sendRate;
		public static bool useProxy, isMessageQueueRunning, havePublicAddress;
		public static NetworkLogLevel logLevel;

		static Network()
		{
			Reset();
		}

		public static NetworkPlayer[] connections
		{
			get { return Players.ToArray(); }
		}

		/// <summary>The level prefix last set, where the host can read it.</summary>
		public static int LevelPrefix { get; private set; }

		/// <summary>The host connects a player.</summary>
		public static NetworkPlayer AddConnection(int averagePing, int lastPing)
		{
			var player = new NetworkPlayer { averagePing = averagePing, lastPing = lastPing };
			Players.Add(player);
			return player;
		}

		/// <summary>The player leaves the connections when the frame ends.</summary>
		public static void CloseConnection(NetworkPlayer target, bool sendDisconnectionNotification)
		{
			Closing.Add(target);
		}

		internal static void EndFrame()
		{
			foreach (var player in Closing)
				Players.Remove(player);
			Closing.Clear();
		}

		public static int GetAveragePing(NetworkPlayer player) { return player.averagePing; }
		public static int GetLastPing(NetworkPlayer player) { return player.lastPing; }
		public static bool HavePublicAddress() { return havePublicAddress; }
		public static void SetLevelPrefix(int prefix) { LevelPrefix = prefix; }
		// Nothing is sent or received here: buffered RPCs and remote objects have nothing to act on.
		public static void RemoveRPCs(NetworkPlayer player) { }
		public static void DestroyPlayerObjects(NetworkPlayer player) { }
		public static void SetReceivingEnabled(NetworkPlayer player, int group, bool enabled) { player.Receiving[group] = enabled; }
		public static void SetSendingEnabled(NetworkPlayer player, int group, bool enabled) { player.Sending[group] = enabled; }

		public static void SetSendingEnabled(int group, bool enabled)
		{
			foreach (var player in Players)
				player.Sending[group] = enabled;
		}

		public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
		{
			return Object.Instantiate(prefab, position, rotation);
		}

		public static void Destroy(GameObject gameObject)
		{
			Object.Destroy(gameObject);
		}

		internal static void Reset()
		{
			Players.Clear();
			Closing.Clear();
			LevelPrefix = 0;
			connectionTesterIP = natFacilitatorIP = proxyIP = "127.0.0.1";
			proxyPassword = string.Empty;
			connectionTesterPort = natFacilitatorPort = proxyPort = maxConnections = 0;
			sendRate = 15;
			useProxy = havePublicAddress = false;
			isMessageQueueRunning = true;
			logLevel = NetworkLogLevel.Off;
		}
	}
}
