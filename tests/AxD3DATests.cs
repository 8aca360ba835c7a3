using System.Windows.Forms;
using AxD3DALib;
using Xunit;

public class AxD3DATests
{
	[Fact]
	public void UnattachedMembersThrowNamingMemberAndKind()
	{
		using (var viewer = new AxD3DA())
		{
			Assert.Equal("Invoke:Initialize", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Initialize()).ToString());
			Assert.Equal("PropertyGet:WWidth", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.WWidth).ToString());
			Assert.Equal("PropertySet:WLevel", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.WLevel = 40).ToString());
			Assert.Equal("Invoke:AboutBox", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.ShowAboutBox()).ToString());
		}
	}
}
