/*
 * Checks the network performers by disconnecting two players. Through the disconnect's trigger
 * list it then changes the proxy, the sending and receiving groups and the level prefix, and reads
 * the resulting Network state.
 */
using UnityEngine;
using Xunit;

public class NetworkTests : Scene
{
	[Fact]
	public void J45_NetworkSettingsAndPlayers()
	{
		var host = Network.AddConnection(20, 25);
		var guest = Network.AddConnection(40, 45);
		var proxy = Make<ChangeProxyAddress>(p => p.ProxyAddress = new Galnenix.NetworkAddress { IP = "127.0.0.1", Port = 10002 });
		var useProxy = Make<ToggleUseProxy>();
		// Player 1 is guest, the second connection added, and only group 2 of that player is
		// affected.
		var mute = Make<TogglePlayerSendingEnabled>(m => m.PlayerGroups = new[] { new Galnenix.PlayerGroup { Player = 1, Group = 2 } });
		var deafen = Make<ToggleReceivingEnabled>(r => r.PlayerGroups = new[] { new Galnenix.PlayerGroup { Player = 1, Group = 2 } });
		var prefix = Make<Galnenix.SetLevelPrefix>(p => p.LevelPrefix = 3);
		var disconnect = Make<Disconnect>(d =>
		{
			d.PlayerIDs = new[] { 0, 1 };
			d.GameObjectsToTrigger = new[] { proxy.gameObject, useProxy.gameObject, mute.gameObject, deafen.gameObject, prefix.gameObject };
		});
		Activate(proxy, useProxy, mute, deafen, prefix, disconnect);

		// Closed connections leave Network.connections when the frame ends, so each id of one trigger finds its player.
		Assert.True(disconnect.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(new[] { host, guest }, Network.connections);
		Assert.Equal(10002, Network.proxyPort);
		Assert.True(Network.useProxy);
		Assert.False(guest.IsSendingEnabled(2));
		Assert.True(guest.IsSendingEnabled(0));
		Assert.False(guest.IsReceivingEnabled(2));
		Assert.True(host.IsReceivingEnabled(2));
		Assert.Equal(3, Network.LevelPrefix);
		Host.RunFrames(1);
		Assert.Empty(Network.connections);

		// With both connections gone, disconnecting player 0 fails and its trigger list is not
		// reached: useProxy keeps its single count.
		disconnect.PlayerIDs = new[] { 0 };
		Assert.False(disconnect.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(1, Count(useProxy));
	}
}
