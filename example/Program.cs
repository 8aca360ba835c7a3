using System;
using AxD3DALib;
using D3DALib;

// Example DIR WIDTH LEVEL VIEW: loads DIR, sets the window, switches to VIEW, and prints the
// window read back through the wrapper, then the calls that reached the stand-in control.
static class Program
{
	static void Main(string[] args)
	{
		var control = new D3DAClass();
		using (var viewer = new AxD3DA())
		{
			AxActivation.Activate(viewer, control);
			viewer.Initialize();
			viewer.LoadDir(args[0]);
			viewer.WWidth = short.Parse(args[1]);
			viewer.WLevel = short.Parse(args[2]);
			viewer.SwitchView(args[3]);
			Console.WriteLine("WWidth " + viewer.WWidth);
			Console.WriteLine("WLevel " + viewer.WLevel);
			foreach (string call in control.Calls)
				Console.WriteLine(call);
			AxActivation.Deactivate(viewer);
		}
	}
}
