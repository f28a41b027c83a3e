// Stand-in for the barcode ActiveX control's type library (BarcodLib) and for the control itself.
// The real control is a Windows COM control; on Windows it and its interop assembly take this one's place.
// Only what AxBarcodLib uses is here: each property keeps the value last set, and nothing is drawn.
using System.Windows.Forms;

namespace BarcodLib
{
	public enum AlignmentConstants {}

	public enum DirectionConstants {}

	public enum StyleConstants {}

	public enum UPCNotchesConstants {}

	public interface _DBarcod
	{
		short BarWidth { get; set; }
		DirectionConstants Direction { get; set; }
		string Displayed { get; set; }
		int PrinterHDC { get; set; }
		int PrinterHeight { get; set; }
		int PrinterLeft { get; set; }
		short PrinterScaleMode { get; set; }
		int PrinterTop { get; set; }
		int PrinterWidth { get; set; }
		StyleConstants Style { get; set; }
		UPCNotchesConstants UPCNotches { get; set; }
		string Version { get; set; }
		uint BackColor { get; set; }
		string Caption { get; set; }
		bool Enabled { get; set; }
		uint ForeColor { get; set; }
		short hWnd { get; set; }
		AlignmentConstants Alignment { get; set; }
		string Extension { get; set; }
		void AboutBox();
	}

	public interface _DBarcodEvents
	{
		void Click();
		void DblClick();
		void MouseDown(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
	}

	public class Barcod : _DBarcod
	{
		public short BarWidth { get; set; }
		public DirectionConstants Direction { get; set; }
		public string Displayed { get; set; }
		public int PrinterHDC { get; set; }
		public int PrinterHeight { get; set; }
		public int PrinterLeft { get; set; }
		public short PrinterScaleMode { get; set; }
		public int PrinterTop { get; set; }
		public int PrinterWidth { get; set; }
		public StyleConstants Style { get; set; }
		public UPCNotchesConstants UPCNotches { get; set; }
		public string Version { get; set; }
		public uint BackColor { get; set; }
		public string Caption { get; set; }
		public bool Enabled { get; set; }
		public uint ForeColor { get; set; }
		public short hWnd { get; set; }
		public AlignmentConstants Alignment { get; set; }
		public string Extension { get; set; }

		public void AboutBox()
		{
			MessageBox.Show("Barcod control, version " + Version, "About Barcod");
		}
	}
}
