/*
 * Checks with xUnit that the AxBarcod wrapper hands property values to an attached Barcod and
 * reads them back, that it throws InvalidActiveXStateException for control-bound members while no
 * control is attached, and that it relays control events to its own handlers. Tests that need a
 * control call Attach first. Each test builds its own wrapper, so the tests share no state.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AxBarcodLib;
using BarcodLib;
using Xunit;

namespace AxBarcodLib.Tests
{
	public class AxBarcodTests
	{
		private static Barcod Attach(AxBarcod ax)
		{
			Barcod control = new Barcod();
			// Mono's AxHost cannot create the ActiveX control, so the test puts the stand-in where AttachInterfaces would.
			typeof(AxBarcod).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
			return control;
		}

		[Fact]
		public void MembersThatNeedTheControlThrowBeforeItIsAttached()
		{
			AxBarcod ax = new AxBarcod();
			// The exception's ToString text is compared, so it must name the kind of access and
			// the member, as in PropertyGet:Caption.
			Assert.Equal("PropertyGet:Caption", Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Caption).ToString());
			Assert.Equal("PropertySet:Style", Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Style = (StyleConstants)1).ToString());
			Assert.Equal("Invoke:AboutBox", Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ShowAboutBox()).ToString());
			// The test expects colors and Enabled to be set and read back with no control
			// attached.
			ax.BackColor = Color.Red;
			ax.ForeColor = Color.Blue;
			ax.Enabled = false;
			Assert.Equal(Color.Red, ax.BackColor);
			Assert.Equal(Color.Blue, ax.ForeColor);
			Assert.False(ax.Enabled);
		}

		[Fact]
		public void BarcodePropertiesPassToTheControlAndBack()
		{
			AxBarcod ax = new AxBarcod();
			Barcod control = Attach(ax);
			ax.Caption = "012345";
			ax.Displayed = "0 12345";
			ax.Extension = "67";
			ax.Style = (StyleConstants)1;
			ax.UPCNotches = (UPCNotchesConstants)2;
			ax.Direction = (DirectionConstants)3;
			ax.Alignment = (AlignmentConstants)4;
			ax.BarWidth = 5;
			ax.Version = "1.0";
			// Each property gets a distinct value, so if the wrapper crossed two properties, this
			// comparison would fail.
			Assert.Equal(new object[] { "012345", "0 12345", "67", (StyleConstants)1, (UPCNotchesConstants)2, (DirectionConstants)3, (AlignmentConstants)4, (short)5, "1.0" },
				new object[] { control.Caption, control.Displayed, control.Extension, control.Style, control.UPCNotches, control.Direction, control.Alignment, control.BarWidth, control.Version });
			Assert.Equal(new object[] { "012345", "0 12345", "67", (StyleConstants)1, (UPCNotchesConstants)2, (DirectionConstants)3, (AlignmentConstants)4, (short)5, "1.0" },
				new object[] { ax.Caption, ax.Displayed, ax.Extension, ax.Style, ax.UPCNotches, ax.Direction, ax.Alignment, ax.BarWidth, ax.Version });
		}

		[Fact]
		public void PrinterPropertiesPassToTheControlAndBack()
		{
			AxBarcod ax = new AxBarcod();
			Barcod control = Attach(ax);
			// Enabled starts true on the control, so setting it false through the wrapper shows up
			// as a change. Enabled is checked only on the control.
			control.Enabled = true;
			ax.PrinterHDC = 11;
			ax.PrinterLeft = 12;
			ax.PrinterTop = 13;
			ax.PrinterWidth = 14;
			ax.PrinterHeight = 15;
			ax.PrinterScaleMode = 16;
			ax.hWnd = 17;
			ax.Enabled = false;
			Assert.Equal(new object[] { 11, 12, 13, 14, 15, (short)16, (short)17, false },
				new object[] { control.PrinterHDC, control.PrinterLeft, control.PrinterTop, control.PrinterWidth, control.PrinterHeight, control.PrinterScaleMode, control.hWnd, control.Enabled });
			Assert.Equal(new object[] { 11, 12, 13, 14, 15, (short)16, (short)17 },
				new object[] { ax.PrinterHDC, ax.PrinterLeft, ax.PrinterTop, ax.PrinterWidth, ax.PrinterHeight, ax.PrinterScaleMode, ax.hWnd });
		}

		[Fact]
		public void ControlEventsReachTheWrapper()
		{
			AxBarcod ax = new AxBarcod();
			// Calling the sink's methods stands in for the control raising its events.
			AxBarcodEventMulticaster sink = new AxBarcodEventMulticaster(ax);
			string raised = "";
			// Any sender other than the wrapper appends ? and breaks the expected string. The
			// handler is kept in a variable so that it can be removed later.
			EventHandler click = (sender, e) => raised += sender == ax ? "Click;" : "?";
			ax.ClickEvent += click;
			ax.DblClick += (sender, e) => raised += sender == ax ? "DblClick;" : "?";
			ax.MouseDownEvent += (sender, e) => raised += sender == ax ? $"Down {e.button} {e.shift} {e.x} {e.y};" : "?";
			ax.MouseMoveEvent += (sender, e) => raised += sender == ax ? $"Move {e.button} {e.shift} {e.x} {e.y};" : "?";
			ax.MouseUpEvent += (sender, e) => raised += sender == ax ? $"Up {e.button} {e.shift} {e.x} {e.y};" : "?";
			sink.Click();
			sink.DblClick();
			sink.MouseDown(1, 2, 3, 4);
			sink.MouseMove(5, 6, 7, 8);
			sink.MouseUp(9, 10, 11, 12);
			ax.ClickEvent -= click;
			// Once click is removed, this call adds nothing, so Click appears only once in the
			// expected string.
			sink.Click();
			Assert.Equal("Click;DblClick;Down 1 2 3 4;Move 5 6 7 8;Up 9 10 11 12;", raised);
		}
	}
}
