using System;
using GooglePlayGames.Native;
using Xunit;

public class PluginTests
{
	// The unsupported app-state client refuses every load and update with its message.
	[Fact]
	public void UnsupportedAppStateClientRefusesLoadAndUpdateWithItsMessage()
	{
		var client = new UnsupportedAppStateClient("no cloud save here");
		Assert.Equal("no cloud save here", Assert.Throws<NotImplementedException>(() => client.LoadState(0, null)).Message);
		Assert.Equal("no cloud save here", Assert.Throws<NotImplementedException>(() => client.UpdateState(1, new byte[1], null)).Message);
		Assert.Throws<ArgumentNullException>(() => new UnsupportedAppStateClient(null));
	}
}
