/*
 * Hosts a COM barcode control on Windows Forms. AxBarcod derives from AxHost, gets the control's
 * dispatch interface in AttachInterfaces and forwards each property get and set to it. Events run
 * the other way: CreateSink registers an AxBarcodEventMulticaster as the control's event sink
 * through a connection point. Each sink method wraps its arguments and calls an internal Raise
 * method on AxBarcod, which invokes the handlers added through the matching public event. The ocx
 * field is the state they share. Until it is set, the plain properties and AboutBox throw
 * InvalidActiveXStateException, while BackColor, ForeColor and Enabled fall back to the AxHost
 * base values.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxBarcodLib
{
	/// <summary>
	/// The class id in ClsidAttribute and the string passed to the base constructor are the same
	/// id. AxHost uses the constructor string to create the COM object, so the two have to stay in
	/// step if either is changed.
	/// </summary>
	[
	 System.ComponentModel.DesignTimeVisible(true), 
	 System.Windows.Forms.AxHost.ClsidAttribute("{2200cd20-1176-101d-85f5-0020af1ef604}")
	]

	public class AxBarcod : System.Windows.Forms.AxHost 
	{
		/// <summary>
		/// Dispatch interface of the hosted control, null until AttachInterfaces casts the result
		/// of GetOcx. Every forwarding member tests it, so use before the control is created raises
		/// InvalidActiveXStateException instead of a NullReferenceException.
		/// </summary>
		private BarcodLib._DBarcod ocx = null;

		/// <summary>
		/// Only records the class id; AxHost creates the COM object later, when the control itself
		/// is created, so ocx is still null when this constructor returns.
		/// </summary>
		public AxBarcod() : base("2200cd20-1176-101d-85f5-0020af1ef604")

			{
				// Registers AboutBox as the delegate AxHost calls when an about box is requested;
				// that call throws if the control is not attached yet.
				SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
			}

		/// <summary>
		/// Hidden serialization stops the designer from writing this property as code. DispId ties
		/// it to the dispatch member id the control exposes, so the number must match the control's
		/// own member.
		/// </summary>
		[
    System.ComponentModel.DesignerSerializationVisibility
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(2)
		]

		public virtual System.Int16 BarWidth 
		{
			// Each property here that is not an override uses this pattern. If ocx is null, it
			// throws InvalidActiveXStateException naming the property and whether a get or a set
			// was attempted. Otherwise the value passes straight through to the COM property, with
			// no caching or range check on this side.
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.BarWidth;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.BarWidth = value;
	}}

		[
    System.Runtime.InteropServices.DispId(3), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual BarcodLib.DirectionConstants Direction 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Direction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Direction;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Direction", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Direction = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(4)
		]

		public virtual System.String Displayed 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Displayed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Displayed;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Displayed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Displayed = value;
	}}

		[
    System.Runtime.InteropServices.DispId(5), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual System.Int32 PrinterHDC 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHDC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterHDC;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHDC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					// The value is handed to the control as it is; this wrapper neither opens,
					// checks nor releases anything for it.
					ocx.PrinterHDC = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(6)
		]

		public virtual System.Int32 PrinterHeight 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterHeight;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.PrinterHeight = value;
	}}

		[
    System.Runtime.InteropServices.DispId(7), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual System.Int32 PrinterLeft 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterLeft;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.PrinterLeft = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(8)
		]

		public virtual System.Int16 PrinterScaleMode 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterScaleMode;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.PrinterScaleMode = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(9)
		]

		public virtual System.Int32 PrinterTop 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterTop;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.PrinterTop = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(10)
		]

		public virtual System.Int32 PrinterWidth 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.PrinterWidth;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.PrinterWidth = value;
	}}

		[
    System.Runtime.InteropServices.DispId(11), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual BarcodLib.StyleConstants Style 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Style;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Style = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(12)
		]

		public virtual BarcodLib.UPCNotchesConstants UPCNotches 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UPCNotches", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.UPCNotches;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UPCNotches", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.UPCNotches = value;
	}}

		[
    System.ComponentModel.DesignerSerializationVisibility
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(13)
		]

		public virtual System.String Version 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Version;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Version = value;
	}}

		/// <summary>
		/// ComAliasName records that the COM side holds this color as an unsigned 32-bit value.
		/// Browsable(true) keeps the property shown in the property grid even though it is hidden
		/// from serialization.
		/// </summary>
		[
    System.Runtime.InteropServices.DispId(-501), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.ComAliasName("System.UInt32"), 
     System.ComponentModel.Browsable(true)
		]

		public override System.Drawing.Color BackColor 
		{
			// Reads from the control only when it is attached and AxHost reports its properties as
			// valid; otherwise it returns the base value. This lets the designer read a color
			// before the COM object exists instead of getting an exception.
			get 
				{
					if(ocx != null && PropsValid())
					{
						return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.BackColor);
					}
					return base.BackColor;
				}

			set
				{
				
					// The base value is set first and in every case, so the managed side keeps the
					// color even while ocx is null; the control is updated only when it is
					// attached.
					base.BackColor = value;
					if(ocx != null)
					{
						// Converts the managed Color to the OLE color value that the COM property
						// takes; the getter converts back with GetColorFromOleColor.
						ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
					}
	}}

		
		[
    System.Runtime.InteropServices.DispId(-518), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual System.String Caption 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Caption;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Caption = value;
	}}

		
		[
    System.Runtime.InteropServices.DispId(-514), 
     System.ComponentModel.Browsable(true), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public override System.Boolean Enabled 
		{
			// Same fallback as BackColor: the base value is used until the control is attached and
			// its properties are valid; the Boolean needs no conversion.
			get 
				{
					if(ocx != null && PropsValid())
					{
						return ocx.Enabled;
					}
					return base.Enabled;
				}

			set
				{
				
					// Base first, then the control if present, so the managed Enabled state is
					// kept even with no control attached.
					base.Enabled = value;
					if(ocx != null)
					{
						ocx.Enabled = value;
					}
	}}

		
		[
    System.Runtime.InteropServices.DispId(-513), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.ComAliasName("System.UInt32"), 
     System.ComponentModel.Browsable(true)
		]

		public override System.Drawing.Color ForeColor 
		{
			// Mirrors BackColor: the OLE color is converted to a Color only when the control is
			// attached with valid properties, and the base value is returned otherwise.
			get 
				{
					if(ocx != null && PropsValid())
					{
						return System.Windows.Forms.AxHost.GetColorFromOleColor(ocx.ForeColor);
					}
					return base.ForeColor;
				}

			set
				{
				
					// The base is always updated; the converted color goes to the control only
					// when ocx is set.
					base.ForeColor = value;
					if(ocx != null)
					{
						ocx.ForeColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
					}
	}}

		
		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(-515)
		]

		public virtual System.Int16 hWnd 
		{
			// Reads the control's own hWnd property through dispatch, separately from the Handle
			// that AxHost supplies, and throws like the other plain properties when the control is
			// not attached.
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.hWnd;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.hWnd = value;
	}}

		[
    System.Runtime.InteropServices.DispId(1), 
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	)
		]

		public virtual BarcodLib.AlignmentConstants Alignment 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Alignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Alignment;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Alignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Alignment = value;
	}}

		[
     System.ComponentModel.DesignerSerializationVisibilityAttribute
	(
	 System.ComponentModel.DesignerSerializationVisibility.Hidden
	), 
    System.Runtime.InteropServices.DispId(14)
		]

		public virtual System.String Extension 
		{
			get 
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Extension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
					}
					return ocx.Extension;
				}

			set
				{
					if(ocx == null)
					{
						throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Extension", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
					}
					ocx.Extension = value;
	}}

		#region Event delegation
		/// <summary>
		/// Each field holds the combined invocation list for one public event. A null field means
		/// no subscribers, which the Raise methods check before invoking.
		/// </summary>
		private System.EventHandler ClickEventHandler = null;
		private System.EventHandler DblClickEventHandler = null;
		private _DBarcodEvents_MouseDownEventHandler MouseDownEventHandler = null;
		private _DBarcodEvents_MouseMoveEventHandler MouseMoveEventHandler = null;
		private _DBarcodEvents_MouseUpEventHandler MouseUpEventHandler = null;

		/// <summary>
		/// Custom accessors combine and remove delegates on the backing field. Removing a handler
		/// that was never added leaves the list unchanged, and removing the last one sets the field
		/// back to null. Handlers added to the inherited Control.Click are not called by
		/// RaiseOnClickEvent, only those added here.
		/// </summary>
		public event System.EventHandler ClickEvent 
		{
			add	{ ClickEventHandler = (System.EventHandler)System.Delegate.Combine(ClickEventHandler, value); }
			remove { ClickEventHandler = (System.EventHandler)System.Delegate.Remove(ClickEventHandler, value); }
		}

		public event System.EventHandler DblClick
		{
			add { DblClickEventHandler = (System.EventHandler)System.Delegate.Combine(DblClickEventHandler, value); }
			remove { DblClickEventHandler = (System.EventHandler)System.Delegate.Remove(DblClickEventHandler, value); }
		}

		/// <summary>
		/// Handlers get the control's raw button, shift, x and y values in a
		/// _DBarcodEvents_MouseDownEvent, not the MouseEventArgs of the inherited MouseDown event.
		/// </summary>
		public event _DBarcodEvents_MouseDownEventHandler MouseDownEvent
		{
			add { MouseDownEventHandler = (_DBarcodEvents_MouseDownEventHandler)System.Delegate.Combine(MouseDownEventHandler, value); }
			remove { MouseDownEventHandler = (_DBarcodEvents_MouseDownEventHandler)System.Delegate.Remove(MouseDownEventHandler, value); }
		}

		public event _DBarcodEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add { MouseMoveEventHandler = (_DBarcodEvents_MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEventHandler, value); }
			remove { MouseMoveEventHandler = (_DBarcodEvents_MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEventHandler, value); }
		}

		public event _DBarcodEvents_MouseUpEventHandler MouseUpEvent
		{
			add { MouseUpEventHandler = (_DBarcodEvents_MouseUpEventHandler)System.Delegate.Combine(MouseUpEventHandler, value); }
			remove { MouseUpEventHandler = (_DBarcodEvents_MouseUpEventHandler)System.Delegate.Remove(MouseUpEventHandler, value); }
		}

		#endregion

		/// <summary>
		/// Forwards to the control's about box; it throws when ocx is null, so an about-box request
		/// before the control exists fails here.
		/// </summary>
		public virtual void AboutBox()
		{
			if(ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// Created in CreateSink with this control as its parent; it receives the COM events and
		/// passes them back through the Raise methods.
		/// </summary>
		private AxBarcodEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection kept from CreateSink so that DetachSink can disconnect the multicaster from
		/// the control's events.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// ocx must already be set here, because the connection point is looked up on it for the
		/// _DBarcodEvents interface. Any failure is only written to Debug output, leaving events
		/// unconnected while the properties keep working.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxBarcodEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BarcodLib._DBarcodEvents));
			} 
			catch(System.Exception ex) { Debug.WriteLine(ex.Message); }
		}

		/// <summary>
		/// Disconnects the sink through the cookie saved in CreateSink, so the control stops
		/// calling into the multicaster; any exception is written to Debug output and not passed
		/// on.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			} 
			catch(System.Exception ex) { Debug.WriteLine(ex.Message); }
		}

		/// <summary>
		/// GetOcx returns the created COM object, which is cast to the dispatch interface. If this
		/// throws, the exception is only written to Debug output, ocx stays null and every plain
		/// property keeps throwing InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (BarcodLib._DBarcod)GetOcx();
			} 
			catch(System.Exception ex) { Debug.WriteLine(ex.Message); }
		}

		/// <summary>
		/// Called by the multicaster for each COM event; sender is this control, because the
		/// multicaster passes its parent. The null check keeps an event with no subscribers from
		/// raising a NullReferenceException.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (ClickEventHandler != null)
			{
				ClickEventHandler(sender, e);
			}
		}

		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (DblClickEventHandler != null)
			{
				DblClickEventHandler(sender, e);
			}
		}

		/// <summary>
		/// Passes on the argument object the multicaster built, unchanged, to every MouseDownEvent
		/// handler in the order they were added.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, AxBarcodLib._DBarcodEvents_MouseDownEvent e)
		{
			if (MouseDownEventHandler != null)
			{
				MouseDownEventHandler(sender, e);
			}
		}

		internal void RaiseOnMouseMoveEvent(object sender, AxBarcodLib._DBarcodEvents_MouseMoveEvent e)
		{
			if (MouseMoveEventHandler != null)
			{
				MouseMoveEventHandler(sender, e);
			}
		}

		internal void RaiseOnMouseUpEvent(object sender, AxBarcodLib._DBarcodEvents_MouseUpEvent e)
		{
			if (MouseUpEventHandler != null)
			{
				MouseUpEventHandler(sender, e);
			}
		}
	}

	/// <summary>
	/// Carries the four mouse values exactly as the control reports them. The fields are public and
	/// writable, and nothing converts them to pixels or MouseButtons.
	/// </summary>
	public class _DBarcodEvents_MouseDownEvent
	{
		public short button;

		public short shift;

		public int x;

		public int y;

		public _DBarcodEvents_MouseDownEvent(short button, 
		                                     short shift, 
		                                     int x, 
		                                     int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same layout as the mouse-down arguments, built fresh by the multicaster for each move the
	/// control reports.
	/// </summary>
	public class _DBarcodEvents_MouseMoveEvent
	{
		public short button;

		public short shift;

		public int x;

		public int y;

		public _DBarcodEvents_MouseMoveEvent(short button, 
		                                     short shift, 
		                                     int x, 
		                                     int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Same layout again for the mouse-up event; a handler that changes a field affects only the
	/// handlers called after it for that same event.
	/// </summary>
	public class _DBarcodEvents_MouseUpEvent
	{
		public short button;

		public short shift;

		public int x;

		public int y;

		public _DBarcodEvents_MouseUpEvent(short button, 
		                                   short shift, 
		                                   int x, 
		                                   int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
	/// object only through the _DBarcodEvents interface that the connection point requests.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxBarcodEventMulticaster : BarcodLib._DBarcodEvents
	{
		/// <summary>
		/// The wrapper that owns this sink; every event is forwarded to its internal Raise methods.
		/// </summary>
		private AxBarcod parent;

		public AxBarcodEventMulticaster(AxBarcod parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Builds a new EventArgs on each call and forwards it synchronously; the COM call returns
		/// only after all ClickEvent handlers have run.
		/// </summary>
		public virtual void Click()
		{
			parent.RaiseOnClickEvent(parent, new System.EventArgs());
		}

		public virtual void DblClick()
		{
			parent.RaiseOnDblClick(parent, new System.EventArgs());
		}

		/// <summary>
		/// Wraps the four arguments in the same order they arrive. For example, button 1, shift 0,
		/// x 120 and y 45 reach handlers as e.button 1, e.shift 0, e.x 120 and e.y 45.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseDownEvent(parent, new AxBarcodLib._DBarcodEvents_MouseDownEvent(button, shift, x, y));
		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseMoveEvent(parent, new AxBarcodLib._DBarcodEvents_MouseMoveEvent(button, shift, x, y));
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseUpEvent(parent, new AxBarcodLib._DBarcodEvents_MouseUpEvent(button, shift, x, y));
		}
	}

	#region "Definitions of delegates for events"
	/// <summary>
	/// Handler shape for MouseDownEvent: the sender is the AxBarcod and e holds the raw values from
	/// the control.
	/// </summary>
	public delegate void _DBarcodEvents_MouseDownEventHandler(object sender, AxBarcodLib._DBarcodEvents_MouseDownEvent e);

	public delegate void _DBarcodEvents_MouseMoveEventHandler(object sender, AxBarcodLib._DBarcodEvents_MouseMoveEvent e);

	public delegate void _DBarcodEvents_MouseUpEventHandler(object sender, AxBarcodLib._DBarcodEvents_MouseUpEvent e);

	#endregion
}
