// Stand-in for the interop assembly D3DALib, which Windows makes from the D3DA control's own
// type library. It holds the two interfaces that src/AxD3DA.cs uses, with only the members
// that the wrapper calls.
namespace D3DALib
{
	/// <summary>The control's dispatch interface.</summary>
	public interface _DD3DA
	{
		short WWidth { get; set; }
		short WLevel { get; set; }
		void Initialize();
		void Uninitialize();
		void LoadFileList(string fileList);
		void LoadDir(string dir);
		void LoadPwd(string pWD);
		void Close();
		void Clear();
		void Update();
		void ShowToolbar(short bVal);
		void ExecuteCommand(string strVal);
		void LoadDialog();
		void ShowStatusbar();
		void ExportTo(string dir);
		void InstallRuntime();
		void SwitchView(string view);
		void Show2DView();
		void ShowMprView();
		void Show3dView();
		void ShowVeView();
		void ResetAll();
		void Save();
		void Report();
		void Film();
		void Quit();
		void Windowing();
		short SetPublicTool(short nTool);
		void ShowPatientPanel(short nReserved);
		void ShowInformation(short nReserved);
		void ExpandImageWindow();
		void SetAnnTool(short nTool);
		void Function2D(short nFun);
		void FunctionMpr(short nFun);
		void Function3D(short nFun);
		void FunctionVE(short nFun);
		void AboutBox();
	}

	/// <summary>The control's event interface; it declares no events.</summary>
	public interface _DD3DAEvents
	{
	}
}
