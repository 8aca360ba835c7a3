// Stand-in for AxHost's activation of an ActiveX control, which Mono's AxHost does not do off
// Windows. Activate hands AxHost the control, as AxHost does once it has created it, then calls
// AttachInterfaces. It does not call CreateSink: Mono's AxHost.ConnectionPointCookie throws
// NotImplementedException, and the object it leaves behind kills the process when finalized.
using System.Reflection;
using System.Windows.Forms;

namespace D3DALib
{
	public static class AxActivation
	{
		const BindingFlags NonPublic = BindingFlags.Instance | BindingFlags.NonPublic;

		public static void Activate(AxHost host, object control)
		{
			typeof(AxHost).GetField("instance", NonPublic).SetValue(host, control);
			typeof(AxHost).GetMethod("AttachInterfaces", NonPublic).Invoke(host, null);
		}

		/// <summary>Detaches the sink and clears the control, so that AxHost.Dispose works.</summary>
		public static void Deactivate(AxHost host)
		{
			typeof(AxHost).GetMethod("DetachSink", NonPublic).Invoke(host, null);
			typeof(AxHost).GetField("instance", NonPublic).SetValue(host, null);
		}
	}
}
