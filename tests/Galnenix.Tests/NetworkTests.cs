using UnityEngine;
using Xunit;

public class NetworkTests : Scene
{
	[Fact]
	public void J45_NetworkSettingsAndPlayers()
	{
		Network.AddConnection(20, 25);
		var guest = Network.AddConnection(40, 45);
		var proxy = Make<ChangeProxyAddress>(p => p.ProxyAddress = new Galnenix.NetworkAddress { IP = "127.0.0.1", Port = 10002 });
		var useProxy = Make<ToggleUseProxy>();
		var mute = Make<TogglePlayerSendingEnabled>(m => m.PlayerGroups = new[] { new Galnenix.PlayerGroup { Player = 0, Group = 2 } });
		var disconnect = Make<Disconnect>(d =>
		{
			d.PlayerIDs = new[] { 0 };
			d.GameObjectsToTrigger = new[] { proxy.gameObject, useProxy.gameObject, mute.gameObject };
		});
		Activate(proxy, useProxy, mute, disconnect);

		// Player ids index the connections as they are when the performer runs: after player 0 left, the guest is 0.
		disconnect.DoActivateTrigger(null);
		Assert.Equal(new[] { guest }, Network.connections);
		Assert.Equal(10002, Network.proxyPort);
		Assert.True(Network.useProxy);
		Assert.False(guest.IsSendingEnabled(2));
		Assert.True(guest.IsSendingEnabled(0));

		disconnect.PlayerIDs = new[] { 1 };
		Assert.False(disconnect.DoActivateTrigger(null).IsSuccessful);
		Assert.Equal(new[] { guest }, Network.connections);
		Assert.Equal(1, Count(useProxy));
	}
}
