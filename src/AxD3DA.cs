/*
 * Hosts a COM ActiveX control, found by its fixed CLSID, as a Windows Forms control through
 * AxHost. When AxHost creates the control it calls AttachInterfaces, which casts the live object
 * to _DD3DA and stores it in ocx. Every public property and method then checks ocx for null and
 * forwards the call unchanged, throwing InvalidActiveXStateException while no control is attached.
 * CreateSink connects an AxD3DAEventMulticaster to the control's _DD3DAEvents connection point,
 * and DetachSink releases that link through the stored cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;


namespace AxD3DALib
{
#pragma warning disable     1591

	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so the control sees
	/// this object only through the _DD3DAEvents interface it implements.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	public class AxD3DAEventMulticaster : global::D3DALib._DD3DAEvents
	{		
		/// <summary>
		/// Back-reference to the wrapper that created this sink, set once in the constructor.
		/// </summary>
		private AxD3DA	parent;

		public AxD3DAEventMulticaster(AxD3DA parent)
		{
			this.parent = parent;
		}


	}
	/// <summary>
	/// ClsidAttribute supplies the CLSID the designer uses to find the control, and
	/// DesignTimeVisible lets the wrapper appear in the designer.
	/// </summary>
	[DesignTimeVisible( true )]
	[AxHost.ClsidAttribute("{ef796c7c-8ceb-4893-b492-60b33c57cf0e}")]  
	public class AxD3DA : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and stays null if the cast there fails; the
		/// guard in each member relies on this.
		/// </summary>
		global::D3DALib._DD3DA ocx = null;
		/// <summary>
		/// Held in a field so the sink object stays referenced for as long as the connection
		/// exists.
		/// </summary>
		private AxD3DAEventMulticaster eventMulticaster;
		/// <summary>
		/// Set by CreateSink and read by DetachSink to disconnect; it is not assigned if creating
		/// the connection throws.
		/// </summary>
		AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The base constructor gets the same CLSID as the attribute, but no control exists yet, so
		/// ocx is null here; registering AboutBox lets the host's About command reach the control.
		/// </summary>
		public AxD3DA()
			: base("ef796c7c-8ceb-4893-b492-60b33c57cf0e")
		{
			this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

      	/// <summary>
      	/// DispId 1 ties the property to the control's dispatch member; the Hidden setting keeps
      	/// the designer from writing it into generated code, so its value is never persisted or
      	/// read at design time.
      	/// </summary>
      	[DispId( 1 )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short WWidth
		{
			get
			{
				// Reading before the control is created fails here with an exception that names
				// the member and marks it as a property get, rather than with a
				// NullReferenceException.
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.WWidth;
			}
			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WWidth", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.WWidth = value;
			}
		}      	[DispId( 2 )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short WLevel
		{
			// Same guard-then-forward shape as WWidth, under dispatch id 2; the short value passes
			// through with no range check on this side.
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WLevel", AxHost.ActiveXInvokeKind.PropertyGet);
				return this.ocx.WLevel;
			}
			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WLevel", AxHost.ActiveXInvokeKind.PropertySet);
				this.ocx.WLevel = value;
			}
		}      
		/// <summary>
		/// Only forwards the call; this wrapper does not enforce any order between Initialize,
		/// Uninitialize or the load methods.
		/// </summary>
		public virtual void Initialize()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Initialize();
		}  
		public virtual void Uninitialize()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Uninitialize", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Uninitialize();
		}  
		/// <summary>
		/// The string is passed to the control as given, including null or empty; any checking is
		/// left to the control.
		/// </summary>
		public virtual void LoadFileList(String fileList)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadFileList", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.LoadFileList(fileList);
		}  
		public virtual void LoadDir(String dir)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadDir", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.LoadDir(dir);
		}  
		public virtual void LoadPwd(String pWD)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadPwd", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.LoadPwd(pWD);
		}  
		public virtual void Close()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Close();
		}  
		public virtual void Clear()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Clear();
		}  
		/// <summary>
		/// This declaration hides the non-virtual Control.Update: calls through an AxD3DA-typed
		/// reference reach the control's Update, while calls through a Control reference still run
		/// the Windows Forms repaint.
		/// </summary>
		public virtual void Update()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Update", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Update();
		}  
		public virtual void ShowToolbar(short bVal)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowToolbar(bVal);
		}  
		public virtual void ExecuteCommand(String strVal)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ExecuteCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ExecuteCommand(strVal);
		}  
		public virtual void LoadDialog()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.LoadDialog();
		}  
		public virtual void ShowStatusbar()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowStatusbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowStatusbar();
		}  
		public virtual void ExportTo(String dir)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ExportTo", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ExportTo(dir);
		}  
		public virtual void InstallRuntime()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("InstallRuntime", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.InstallRuntime();
		}  
		public virtual void SwitchView(String view)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SwitchView", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.SwitchView(view);
		}  
		public virtual void Show2DView()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Show2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Show2DView();
		}  
		public virtual void ShowMprView()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowMprView", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowMprView();
		}  
		public virtual void Show3dView()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Show3dView", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Show3dView();
		}  
		public virtual void ShowVeView()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowVeView", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowVeView();
		}  
		public virtual void ResetAll()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ResetAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ResetAll();
		}  
		public virtual void Save()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Save();
		}  
		public virtual void Report()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Report", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Report();
		}  
		public virtual void Film()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Film", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Film();
		}  
		public virtual void Quit()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Quit", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Quit();
		}  
		public virtual void Windowing()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Windowing", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Windowing();
		}  
		/// <summary>
		/// The only method here that returns a value; the control's short result comes back
		/// unchanged.
		/// </summary>
		public virtual short SetPublicTool(short nTool)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetPublicTool", AxHost.ActiveXInvokeKind.MethodInvoke);
			return this.ocx.SetPublicTool(nTool);
		}  
		/// <summary>
		/// The short argument is forwarded as is, without any check on this side.
		/// </summary>
		public virtual void ShowPatientPanel(short nReserved)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowPatientPanel", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowPatientPanel(nReserved);
		}  
		public virtual void ShowInformation(short nReserved)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowInformation", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ShowInformation(nReserved);
		}  
		public virtual void ExpandImageWindow()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("ExpandImageWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.ExpandImageWindow();
		}  
		public virtual void SetAnnTool(short nTool)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetAnnTool", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.SetAnnTool(nTool);
		}  
		public virtual void Function2D(short nFun)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Function2D", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Function2D(nFun);
		}  
		public virtual void FunctionMpr(short nFun)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("FunctionMpr", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.FunctionMpr(nFun);
		}  
		public virtual void Function3D(short nFun)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Function3D", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.Function3D(nFun);
		}  
		public virtual void FunctionVE(short nFun)
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("FunctionVE", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.FunctionVE(nFun);
		}  
		/// <summary>
		/// Also the target of the delegate set in the constructor, so the host's About command
		/// throws the same exception if the control is missing.
		/// </summary>
		public virtual void AboutBox()
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			 this.ocx.AboutBox();
		}  

		/// <summary>
		/// AxHost calls this once the control exists; the connection point for _DD3DAEvents routes
		/// the control's events to eventMulticaster.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxD3DAEventMulticaster(this);
				// If the control refuses the connection, the exception is swallowed and the
				// wrapper keeps working without events.
				cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(global::D3DALib._DD3DAEvents));
			}
			catch
			{
			}
		}

		/// <summary>
		/// AxHost calls this before releasing the control so the sink stops receiving calls.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null and the resulting exception is caught and
				// ignored like any other disconnect failure.
				cookie.Disconnect();
			}
			catch
			{
			}
		}

		/// <summary>
		/// AxHost calls this after creating the control, before any wrapper member can be used.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the hosted object; if it does not implement _DD3DA the exception
				// is swallowed, ocx stays null, and every wrapper member then throws
				// InvalidActiveXStateException.
				this.ocx = (global::D3DALib._DD3DA) this.GetOcx();
			}
			catch
			{
			}
		}
	}
}
#pragma warning restore 1591
