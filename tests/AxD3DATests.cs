using System;
using System.Windows.Forms;
using AxD3DALib;
using D3DALib;
using Xunit;

public class AxD3DATests
{
	/// <summary>Runs use on a wrapper activated with a stand-in control, and returns the calls that reached it.</summary>
	static string[] CallsThrough(Action<AxD3DA> use, object control = null)
	{
		control = control ?? new D3DAClass();
		using (var viewer = new AxD3DA())
		{
			AxActivation.Activate(viewer, control);
			// Deactivate sits in finally so that, even when an assertion inside use throws, the
			// sink is detached and the control cleared before Dispose runs at the end of the using
			// block.
			try { use(viewer); }
			finally { AxActivation.Deactivate(viewer); }
		}
		// Gives null for a control that isn't a D3DAClass, as in the unattached-object test, which
		// ignores the result.
		return (control as D3DAClass)?.Calls.ToArray();
	}

	[Fact]
	public void UnattachedMembersThrowNamingMemberAndKind()
	{
		using (var viewer = new AxD3DA())
		{
			Assert.Equal("Invoke:Initialize", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Initialize()).ToString());
			Assert.Equal("PropertyGet:WWidth", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.WWidth).ToString());
			Assert.Equal("PropertySet:WLevel", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.WLevel = 40).ToString());
			// ShowAboutBox is reported under the name AboutBox, not its own.
			Assert.Equal("Invoke:AboutBox", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.ShowAboutBox()).ToString());
		}
	}

	[Fact]
	public void AttachingAnotherObjectLeavesTheWrapperUnattached()
	{
		CallsThrough(viewer => Assert.Equal("Invoke:LoadDir",
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.LoadDir("/data/ct")).ToString()), new object());
	}

	[Fact]
	public void LoadingPassesStringsUnchanged()
	{
		Assert.Equal(new[] { "LoadDir(/data/ct)", "LoadFileList(a.dcm;b.dcm)", "LoadFileList()", "LoadPwd(s3cret)" },
			CallsThrough(viewer =>
			{
				viewer.LoadDir("/data/ct");
				viewer.LoadFileList("a.dcm;b.dcm");
				// An empty string is recorded as "LoadFileList()", the same text a call with no
				// argument gives.
				viewer.LoadFileList("");
				viewer.LoadPwd("s3cret");
			}));
	}

	[Fact]
	public void WindowIsSetAndReadBack()
	{
		Assert.Equal(new[] { "Windowing()" }, CallsThrough(viewer =>
		{
			viewer.WWidth = 400;
			viewer.WLevel = -40;
			Assert.Equal(400, viewer.WWidth);
			Assert.Equal(-40, viewer.WLevel);
			viewer.Windowing();
		}));
	}

	[Fact]
	public void ViewsAndPanelsReachTheControl()
	{
		Assert.Equal(new[] { "SwitchView(MPR)", "Show2DView()", "ShowMprView()", "Show3dView()", "ShowVeView()", "ExpandImageWindow()",
			"ShowToolbar(1)", "ShowStatusbar()", "ShowPatientPanel(2)", "ShowInformation(3)" }, CallsThrough(viewer =>
		{
			viewer.SwitchView("MPR");
			viewer.Show2DView();
			viewer.ShowMprView();
			viewer.Show3dView();
			viewer.ShowVeView();
			viewer.ExpandImageWindow();
			viewer.ShowToolbar(1);
			viewer.ShowStatusbar();
			viewer.ShowPatientPanel(2);
			viewer.ShowInformation(3);
		}));
	}

	[Fact]
	public void ToolsReachTheControl()
	{
		Assert.Equal(new[] { "SetPublicTool(5)", "SetPublicTool(7)", "SetAnnTool(1)", "Function2D(2)", "FunctionMpr(3)",
			"Function3D(4)", "FunctionVE(6)", "ExecuteCommand(zoom 2)" }, CallsThrough(viewer =>
		{
			// SetPublicTool returns the previous tool: 0 at first, the default of a short field,
			// then 5.
			Assert.Equal(0, viewer.SetPublicTool(5));
			Assert.Equal(5, viewer.SetPublicTool(7));
			viewer.SetAnnTool(1);
			viewer.Function2D(2);
			viewer.FunctionMpr(3);
			viewer.Function3D(4);
			viewer.FunctionVE(6);
			viewer.ExecuteCommand("zoom 2");
		}));
	}

	[Fact]
	public void LifecycleAndOutputReachTheControl()
	{
		Assert.Equal(new[] { "Initialize()", "InstallRuntime()", "LoadDialog()", "Update()", "Clear()", "ResetAll()", "Save()",
			"ExportTo(/tmp/out)", "Report()", "Film()", "Close()", "Uninitialize()", "Quit()" }, CallsThrough(viewer =>
		{
			viewer.Initialize();
			viewer.InstallRuntime();
			viewer.LoadDialog();
			viewer.Update();
			viewer.Clear();
			viewer.ResetAll();
			viewer.Save();
			viewer.ExportTo("/tmp/out");
			viewer.Report();
			viewer.Film();
			viewer.Close();
			viewer.Uninitialize();
			viewer.Quit();
		}));
	}

	[Fact]
	public void AboutVerbReachesTheControl()
	{
		Assert.Equal(new[] { "AboutBox()" }, CallsThrough(viewer => viewer.ShowAboutBox()));
	}
}
