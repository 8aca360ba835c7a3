// Stand-in for the D3DA control, the Windows ActiveX viewer that renders medical images, which
// can't be had here. It renders nothing: it keeps the window width and level as set, and
// records in Calls each call that reaches it, in order, as its name with its argument.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace D3DALib
{
	public class D3DAClass : _DD3DA
	{
		public List<string> Calls = new List<string>();
		short publicTool;

		public short WWidth { get; set; }
		public short WLevel { get; set; }

		void Record(object arg = null, [CallerMemberName] string name = null)
		{
			Calls.Add(name + "(" + arg + ")");
		}

		public short SetPublicTool(short nTool)
		{
			Record(nTool);
			short previous = publicTool;
			publicTool = nTool;
			return previous;
		}

		public void Initialize() { Record(); }
		public void Uninitialize() { Record(); }
		public void LoadFileList(string fileList) { Record(fileList); }
		public void LoadDir(string dir) { Record(dir); }
		public void LoadPwd(string pWD) { Record(pWD); }
		public void Close() { Record(); }
		public void Clear() { Record(); }
		public void Update() { Record(); }
		public void ShowToolbar(short bVal) { Record(bVal); }
		public void ExecuteCommand(string strVal) { Record(strVal); }
		public void LoadDialog() { Record(); }
		public void ShowStatusbar() { Record(); }
		public void ExportTo(string dir) { Record(dir); }
		public void InstallRuntime() { Record(); }
		public void SwitchView(string view) { Record(view); }
		public void Show2DView() { Record(); }
		public void ShowMprView() { Record(); }
		public void Show3dView() { Record(); }
		public void ShowVeView() { Record(); }
		public void ResetAll() { Record(); }
		public void Save() { Record(); }
		public void Report() { Record(); }
		public void Film() { Record(); }
		public void Quit() { Record(); }
		public void Windowing() { Record(); }
		public void ShowPatientPanel(short nReserved) { Record(nReserved); }
		public void ShowInformation(short nReserved) { Record(nReserved); }
		public void ExpandImageWindow() { Record(); }
		public void SetAnnTool(short nTool) { Record(nTool); }
		public void Function2D(short nFun) { Record(nFun); }
		public void FunctionMpr(short nFun) { Record(nFun); }
		public void Function3D(short nFun) { Record(nFun); }
		public void FunctionVE(short nFun) { Record(nFun); }
		public void AboutBox() { Record(); }
	}
}
