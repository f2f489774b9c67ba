/*
 * Hosts a COM ActiveX digitizer control in Windows Forms through AxHost and exposes its
 * IDigitizerControl interface as .NET properties, methods and events. AxHost creates the COM
 * object from the class id given to the constructor, then AttachInterfaces casts it to
 * IDigitizerControl and stores it in ocx, the one piece of state every public property and method
 * reads. Each of those members first checks ocx and throws InvalidActiveXStateException, naming
 * the member and the kind of access, when it is null; otherwise it forwards the call to the
 * control unchanged. CreateSink connects an AxMDigitizerEventMulticaster to the control's
 * IDigitizerEvents connection point and DetachSink disconnects it, while the internal RaiseOn
 * methods fire the matching .NET events. Failures while attaching the interface or the sink are
 * swallowed, which leaves ocx or the event connection unset without any error.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using Matrox.ActiveMIL;
namespace AxMatrox.ActiveMIL
{ 
	/// <summary>
	///Wrapper class for the Matrox ActiveX control MDigitizer.</summary>
	[DesignTimeVisible(true), DefaultEvent("GrabStart"), AxHost.Clsid("{b9475b93-8f25-11d0-914b-00a024d24992}")]
	public class AxMDigitizer : AxHost
	{
		/// <summary>
		/// Typed view of the hosted COM object, set only by AttachInterfaces. While it is null, for
		/// example before the control is created or when the cast there failed, every public
		/// property and method throws InvalidActiveXStateException instead of calling into COM.
		/// </summary>
		private IDigitizerControl ocx = null;

		/// <summary>
		/// Sink object created in CreateSink with a reference back to this control and registered
		/// with the control's connection point. It stays null if CreateSink never ran or failed
		/// before constructing it.
		/// </summary>
		private AxMDigitizerEventMulticaster eventMulticaster;

		/// <summary>
		/// Handle for the connection made in CreateSink; DetachSink calls Disconnect on it. It is
		/// null when the connection was never made, and the resulting exception in DetachSink is
		/// swallowed there.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// The string handed to AxHost is the same class id as the Clsid attribute, written without
		/// braces; AxHost uses it to create the COM object. Until that creation and
		/// AttachInterfaces have run, ocx is null and every member below throws.
		/// </summary>
		public AxMDigitizer() : base("b9475b93-8f25-11d0-914b-00a024d24992")
		{
			// Registers AboutBox with AxHost so its built-in About box support calls the wrapper
			// method; that method throws if ocx is still null at the time.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}


		/// <summary>
		/// Read-write int forwarded to the control. Hidden serialization keeps the designer from
		/// writing it into generated code, so values are applied at run time; the wrapper does no
		/// range checking, leaving that to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
		public virtual int DeviceNumber
		{
			get
			{
				// Null check shared by every accessor: reading before the COM object is attached
				// raises InvalidActiveXStateException with PropertyGet as the access kind, instead
				// of a NullReferenceException.
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("DeviceNumber", ActiveXInvokeKind.PropertyGet);
				}
				// Returns whatever the control reports; nothing is cached on the wrapper side, so
				// each read is a fresh COM call.
				return ocx.DeviceNumber ;
			}
			set
			{
				// Same guard on the set path, reporting PropertySet so the exception tells a
				// failed write apart from a failed read.
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("DeviceNumber", ActiveXInvokeKind.PropertySet);
				}
				// The value goes to the control unchanged; any validation, coercion or error for
				// out-of-range numbers comes from the COM side.
				ocx.DeviceNumber = value;
			}
		}

		/// <summary>
		/// Enum-typed property; C# lets any integer be cast to the enum, and the wrapper passes
		/// such values through without checking that they name a defined member.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
		public virtual DigInitializationFlagConstants InitializationFlag
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InitializationFlag", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InitializationFlag ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InitializationFlag", ActiveXInvokeKind.PropertySet);
				}
				ocx.InitializationFlag = value;
			}
		}

		/// <summary>
		/// Bool flag forwarded to the control. The wrapper keeps no link between this flag and the
		/// GrabFrameStart event declared below; it only passes the value through.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual bool GrabFrameStartEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameStartEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFrameStartEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameStartEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFrameStartEvent = value;
			}
		}

		/// <summary>
		/// Bool flag forwarded as is; the like-named GrabEnd event is fired through RaiseOnGrabEnd,
		/// which does not look at this value.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual bool GrabEndEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabEndEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabEndEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabEndEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabEndEvent = value;
			}
		}

		/// <summary>
		/// Bool flag forwarded to the control; GrabStart is also the DefaultEvent named on the
		/// class, the handler the designer creates on double-click.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual bool GrabStartEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabStartEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabStartEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabStartEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabStartEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool passed straight to the control with the same null guard as every other
		/// accessor.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual bool GrabFrameEndEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameEndEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFrameEndEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameEndEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFrameEndEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool; marked Bindable so Windows Forms data binding may list it.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
		public virtual bool GrabFieldEndEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldEndEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldEndEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool; the odd variant of the field-end flag, forwarded separately from the
		/// even one below.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
		public virtual bool GrabFieldEndOddEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndOddEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldEndOddEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndOddEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldEndOddEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool; the even counterpart of the property above, with its own DispId and its
		/// own round trip to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
		public virtual bool GrabFieldEndEvenEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndEvenEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldEndEvenEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldEndEvenEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldEndEvenEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool flag forwarded to the control; FrameStart below is raised through
		/// RaiseOnFrameStart.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
		public virtual bool FrameStartEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FrameStartEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FrameStartEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FrameStartEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.FrameStartEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool forwarded as is; see FieldStart and RaiseOnFieldStart for the event
		/// side.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual bool FieldStartEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FieldStartEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.FieldStartEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool, the odd variant; no check ties it to the even variant below.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual bool FieldStartOddEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartOddEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FieldStartOddEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartOddEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.FieldStartOddEvent = value;
			}
		}

		/// <summary>
		/// Read-write bool, the even variant, forwarded independently of the odd one.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual bool FieldStartEvenEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartEvenEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FieldStartEvenEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FieldStartEvenEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.FieldStartEvenEvent = value;
			}
		}

		/// <summary>
		/// Double forwarded to the control; NaN or infinite values are not filtered here and reach
		/// the COM call as given.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
		public virtual double ScaleX
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleX", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScaleX ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleX", ActiveXInvokeKind.PropertySet);
				}
				ocx.ScaleX = value;
			}
		}

		/// <summary>
		/// Double for the Y axis, forwarded the same way as ScaleX with no link between the two in
		/// this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
		public virtual double ScaleY
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleY", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScaleY ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleY", ActiveXInvokeKind.PropertySet);
				}
				ocx.ScaleY = value;
			}
		}

		/// <summary>
		/// Read-write int passed straight through; any limits on it are enforced by the control,
		/// not here.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
		public virtual int GrabFieldNumber
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldNumber", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldNumber ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldNumber", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldNumber = value;
			}
		}

		/// <summary>
		/// Browsable(false) hides this bool from the property grid; it remains usable from code
		/// with the same null guard.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17), Browsable(false)]
		public virtual bool GrabHaltOnNextField
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabHaltOnNextField", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabHaltOnNextField ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabHaltOnNextField", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabHaltOnNextField = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property; DigSignalSourceConstants is also the type of the
		/// exposure source properties and of the TriggerFormat parameter.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
		public virtual DigSignalSourceConstants TriggerSource
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerSource", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TriggerSource ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerSource", ActiveXInvokeKind.PropertySet);
				}
				ocx.TriggerSource = value;
			}
		}

		/// <summary>
		/// Hidden from the property grid; one of several UserBit bools, each forwarded separately
		/// with its own DispId.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(19), Browsable(false)]
		public virtual bool UserBit0
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit0", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit0 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit0", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit0 = value;
			}
		}

		/// <summary>
		/// Same shape as UserBit0: hidden from the grid, read-write, no caching.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20), Browsable(false)]
		public virtual bool UserBit2
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit2", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit2 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit2", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit2 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21), Browsable(false)]
		public virtual bool UserBit3
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit3", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit3 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit3", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit3 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(22), Browsable(false)]
		public virtual bool UserBit4
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit4", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit4 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit4", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit4 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(23), Browsable(false)]
		public virtual bool UserBit5
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit5", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit5 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit5", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit5 = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control without local state.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
		public virtual bool TriggerEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TriggerEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.TriggerEnabled = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property; values outside the enum's named members are not rejected
		/// by the wrapper.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(25)]
		public virtual DigGrabStartModeConstants GrabStartMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabStartMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabStartMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabStartMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabStartMode = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property forwarded unchanged.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(26)]
		public virtual DigGrabModeConstants GrabMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabMode = value;
			}
		}

		/// <summary>
		/// Hidden bool; its DispId sits after GrabMode although its name fits the UserBit0 to
		/// UserBit5 group, so the name-to-DispId link is set by each attribute, not by order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27), Browsable(false)]
		public virtual bool UserBit1
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit1", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit1 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit1", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit1 = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property, sharing DigSignalModeConstants with the exposure mode
		/// properties.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(28)]
		public virtual DigSignalModeConstants TriggerMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TriggerMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TriggerMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.TriggerMode = value;
			}
		}

		/// <summary>
		/// Hidden from the grid; enum-typed read-write property forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(29), Browsable(false)]
		public virtual DigInputGainConstants InputGain
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputGain", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputGain ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputGain", ActiveXInvokeKind.PropertySet);
				}
				ocx.InputGain = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool; the second exposure group has its own independent set of
		/// properties further down.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
		public virtual bool Exposure1Enabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Enabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1Enabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Enabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1Enabled = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property, typed like TriggerSource.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(31)]
		public virtual DigSignalSourceConstants Exposure1Source
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Source", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1Source ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Source", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1Source = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(32), Browsable(false)]
		public virtual bool ExposureBypass
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ExposureBypass", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExposureBypass ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ExposureBypass", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExposureBypass = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property; UserOutFormat and the exposure format properties use the
		/// same DigUserFormatConstants type.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(33)]
		public virtual DigUserFormatConstants UserInFormat
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserInFormat", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserInFormat ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserInFormat", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserInFormat = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
		public virtual DigUserFormatConstants UserOutFormat
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserOutFormat", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserOutFormat ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserOutFormat", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserOutFormat = value;
			}
		}

		/// <summary>
		/// Hidden enum-typed property forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35), Browsable(false)]
		public virtual DigLUTPaletteConstants LUTPalette
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LUTPalette", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LUTPalette ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LUTPalette", ActiveXInvokeKind.PropertySet);
				}
				ocx.LUTPalette = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded as is.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(36)]
		public virtual bool InputTypeVCR
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputTypeVCR", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputTypeVCR ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputTypeVCR", ActiveXInvokeKind.PropertySet);
				}
				ocx.InputTypeVCR = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(37), Browsable(false)]
		public virtual bool ExternalChrominance
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ExternalChrominance", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExternalChrominance ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ExternalChrominance", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExternalChrominance = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property for the first exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(38)]
		public virtual DigSignalModeConstants Exposure1Mode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Mode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1Mode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Mode", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1Mode = value;
			}
		}

		/// <summary>
		/// Hidden double; paired by name with WhiteReference, but this class does not check how the
		/// two values relate.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(39), Browsable(false)]
		public virtual double BlackReference
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("BlackReference", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BlackReference ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("BlackReference", ActiveXInvokeKind.PropertySet);
				}
				ocx.BlackReference = value;
			}
		}

		/// <summary>
		/// Hidden double forwarded unchanged; no ordering against BlackReference is enforced here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40), Browsable(false)]
		public virtual double WhiteReference
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("WhiteReference", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WhiteReference ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("WhiteReference", ActiveXInvokeKind.PropertySet);
				}
				ocx.WhiteReference = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded to the control; the wrapper clamps nothing.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(41)]
		public virtual int Brightness
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Brightness", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Brightness ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Brightness", ActiveXInvokeKind.PropertySet);
				}
				ocx.Brightness = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(42)]
		public virtual int Contrast
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Contrast", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Contrast ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Contrast", ActiveXInvokeKind.PropertySet);
				}
				ocx.Contrast = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(43)]
		public virtual int Hue
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Hue", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Hue ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Hue", ActiveXInvokeKind.PropertySet);
				}
				ocx.Hue = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(44)]
		public virtual int Saturation
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Saturation", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Saturation ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Saturation", ActiveXInvokeKind.PropertySet);
				}
				ocx.Saturation = value;
			}
		}

		/// <summary>
		/// Hidden int, the first of several Sound properties each forwarded on its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(45), Browsable(false)]
		public virtual int SoundVolume
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundVolume", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SoundVolume ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundVolume", ActiveXInvokeKind.PropertySet);
				}
				ocx.SoundVolume = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(46), Browsable(false)]
		public virtual int SoundBass
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundBass", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SoundBass ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundBass", ActiveXInvokeKind.PropertySet);
				}
				ocx.SoundBass = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(47), Browsable(false)]
		public virtual int SoundTreble
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundTreble", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SoundTreble ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundTreble", ActiveXInvokeKind.PropertySet);
				}
				ocx.SoundTreble = value;
			}
		}

		/// <summary>
		/// Hidden enum-typed property forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(48), Browsable(false)]
		public virtual DigSoundTypeConstants SoundType
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundType", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SoundType ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SoundType", ActiveXInvokeKind.PropertySet);
				}
				ocx.SoundType = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool for the second exposure group, independent of Exposure1Enabled.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(49)]
		public virtual bool Exposure2Enabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Enabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2Enabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Enabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2Enabled = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the second exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
		public virtual DigSignalModeConstants Exposure2Mode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Mode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2Mode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Mode", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2Mode = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the second exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(51)]
		public virtual DigSignalSourceConstants Exposure2Source
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Source", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2Source ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Source", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2Source = value;
			}
		}

		/// <summary>
		/// Double for the first exposure group; units and limits are defined by the control, not by
		/// this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
		public virtual double Exposure1Time
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Time", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1Time ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Time", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1Time = value;
			}
		}

		/// <summary>
		/// Double for the second exposure group, forwarded unchanged.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(53)]
		public virtual double Exposure2Time
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Time", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2Time ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Time", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2Time = value;
			}
		}

		/// <summary>
		/// Double forwarded unchanged; setting it does not touch Exposure2Time in this class.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(54)]
		public virtual double Exposure2TimeDelay
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2TimeDelay", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2TimeDelay ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2TimeDelay", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2TimeDelay = value;
			}
		}

		/// <summary>
		/// Double forwarded unchanged; its DispId follows Exposure2TimeDelay's even though it
		/// belongs to the first group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(55)]
		public virtual double Exposure1TimeDelay
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1TimeDelay", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1TimeDelay ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1TimeDelay", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1TimeDelay = value;
			}
		}

		/// <summary>
		/// Read-only: the property has only a getter, so the value can be observed through the
		/// wrapper but not assigned.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(56)]
		public virtual bool GrabInProgress
		{
			// Every read queries the control, so polling this in a loop makes one COM call per
			// iteration.
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabInProgress", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabInProgress ;
			}
		}

		/// <summary>
		/// Read-only int reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(57)]
		public virtual int SizeX
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SizeX", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SizeX ;
			}
		}

		/// <summary>
		/// Read-only int reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(58)]
		public virtual int SizeY
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SizeY", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SizeY ;
			}
		}

		/// <summary>
		/// Read-only int reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(59)]
		public virtual int NumberOfBands
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("NumberOfBands", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NumberOfBands ;
			}
		}

		/// <summary>
		/// Read-only int reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(60)]
		public virtual int DataDepth
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("DataDepth", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataDepth ;
			}
		}

		/// <summary>
		/// Read-only enum reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(61)]
		public virtual DigDataTypeConstants DataType
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("DataType", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataType ;
			}
		}

		/// <summary>
		/// Read-only enum reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(62)]
		public virtual DigColorModeConstants ColorMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ColorMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ColorMode ;
			}
		}

		/// <summary>
		/// Read-only enum reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(63)]
		public virtual DigScanModeConstants ScanMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScanMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScanMode ;
			}
		}

		/// <summary>
		/// Read-only enum reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(64)]
		public virtual DigInputModeConstants InputMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputMode ;
			}
		}

		/// <summary>
		/// Read-only and hidden from the grid; typed like TriggerSource.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(65), Browsable(false)]
		public virtual DigSignalSourceConstants InputSignalSource
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputSignalSource", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputSignalSource ;
			}
		}

		/// <summary>
		/// Read-only, hidden bool reported by the control on each read.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(66), Browsable(false)]
		public virtual bool InputSignalPresent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputSignalPresent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputSignalPresent ;
			}
		}

		/// <summary>
		/// Read-write channel value; SyncChannel, Channel and ReferenceChannel use the same
		/// DigChannelConstants type but are forwarded independently.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(67)]
		public virtual DigChannelConstants SignalChannel
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SignalChannel", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignalChannel ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SignalChannel", ActiveXInvokeKind.PropertySet);
				}
				ocx.SignalChannel = value;
			}
		}

		/// <summary>
		/// Read-write channel value with its own DispId; no cross-check against SignalChannel
		/// happens here.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(68)]
		public virtual DigChannelConstants SyncChannel
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SyncChannel", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SyncChannel ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SyncChannel", ActiveXInvokeKind.PropertySet);
				}
				ocx.SyncChannel = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded like the rest; the suffix is part of the COM member name it calls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(69), Browsable(false)]
		public virtual int TunerChannel_Deprecated
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TunerChannel_Deprecated", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TunerChannel_Deprecated ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TunerChannel_Deprecated", ActiveXInvokeKind.PropertySet);
				}
				ocx.TunerChannel_Deprecated = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded like the rest.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70), Browsable(false)]
		public virtual int TunerBand_Deprecated
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TunerBand_Deprecated", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TunerBand_Deprecated ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("TunerBand_Deprecated", ActiveXInvokeKind.PropertySet);
				}
				ocx.TunerBand_Deprecated = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(71), Browsable(false)]
		public virtual bool GrabReservedColors
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabReservedColors", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabReservedColors ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabReservedColors", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabReservedColors = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded unchanged; zero or negative values are not treated specially by
		/// the wrapper.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(72)]
		public virtual int GrabTimeout
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTimeout", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabTimeout ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTimeout", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabTimeout = value;
			}
		}

		/// <summary>
		/// Hidden enum-typed property forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(73), Browsable(false)]
		public virtual DigGrabFailCheckConstants GrabFailCheck
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFailCheck", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFailCheck ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFailCheck", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFailCheck = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(74), Browsable(false)]
		public virtual int GrabFailRetryNumber
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFailRetryNumber", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFailRetryNumber ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFailRetryNumber", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFailRetryNumber = value;
			}
		}

		/// <summary>
		/// Read-only int reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(75)]
		public virtual int MilID
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("MilID", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MilID ;
			}
		}

		/// <summary>
		/// Read-write channel value, separate from SignalChannel and SyncChannel above.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(76)]
		public virtual DigChannelConstants Channel
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Channel", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Channel ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Channel", ActiveXInvokeKind.PropertySet);
				}
				ocx.Channel = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control; Allocate, Free and IsAllocated are
		/// also forwarded separately further down.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(77)]
		public virtual bool AutomaticAllocation
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutomaticAllocation", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutomaticAllocation ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutomaticAllocation", ActiveXInvokeKind.PropertySet);
				}
				ocx.AutomaticAllocation = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(78)]
		public virtual bool PropertyValidation
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("PropertyValidation", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PropertyValidation ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("PropertyValidation", ActiveXInvokeKind.PropertySet);
				}
				ocx.PropertyValidation = value;
			}
		}

		/// <summary>
		/// String forwarded to the control; a null or empty string is passed through as given and
		/// any rejection comes from the COM side.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(79)]
		public virtual string Format
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Format", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Format ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Format", ActiveXInvokeKind.PropertySet);
				}
				ocx.Format = value;
			}
		}

		/// <summary>
		/// Read-write channel value forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(81)]
		public virtual DigChannelConstants ReferenceChannel
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ReferenceChannel", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReferenceChannel ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ReferenceChannel", ActiveXInvokeKind.PropertySet);
				}
				ocx.ReferenceChannel = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(82), Browsable(false)]
		public virtual int GrabFrameNumber
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameNumber", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFrameNumber ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFrameNumber", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFrameNumber = value;
			}
		}

		/// <summary>
		/// Typed as object, so the wrapper passes any reference or null to COM without checking;
		/// what the control accepts is decided there.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(83), Browsable(false)]
		public virtual object OwnerSystem
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("OwnerSystem", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OwnerSystem ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("OwnerSystem", ActiveXInvokeKind.PropertySet);
				}
				ocx.OwnerSystem = value;
			}
		}

		/// <summary>
		/// Read-only reference to the control's LUT object; the wrapper offers no setter to replace
		/// it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(84), Browsable(false)]
		public virtual LUT LUT
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LUT", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LUT ;
			}
		}

		/// <summary>
		/// Object-typed read-write property; assignment passes the reference straight to COM with
		/// no type check here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(85), Browsable(false)]
		public virtual object Buffer
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Buffer", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Buffer ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Buffer", ActiveXInvokeKind.PropertySet);
				}
				ocx.Buffer = value;
			}
		}

		/// <summary>
		/// Read-only reference to a RegionOfInterest object returned by the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(86), Browsable(false)]
		public virtual RegionOfInterest InputRegion
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputRegion", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputRegion ;
			}
		}

		/// <summary>
		/// Read-only bool reported by the control; the wrapper itself keeps no allocation state.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(87)]
		public virtual bool IsAllocated
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("IsAllocated", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsAllocated ;
			}
		}

		/// <summary>
		/// Object-typed read-write property forwarded without type checks.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(98), Browsable(false)]
		public virtual object Image
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Image", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Image ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Image", ActiveXInvokeKind.PropertySet);
				}
				ocx.Image = value;
			}
		}

		/// <summary>
		/// Read-only reference to a FocusParameters object from the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(99), Browsable(false)]
		public virtual FocusParameters FocusParameters
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("FocusParameters", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FocusParameters ;
			}
		}

		/// <summary>
		/// Enum-typed property for the X direction, independent of GrabDirectionY.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(101)]
		public virtual DigGrabDirectionConstants GrabDirectionX
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabDirectionX", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabDirectionX ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabDirectionX", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabDirectionX = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the Y direction, forwarded separately.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(102)]
		public virtual DigGrabDirectionConstants GrabDirectionY
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabDirectionY", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabDirectionY ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabDirectionY", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabDirectionY = value;
			}
		}

		/// <summary>
		/// Bindable bool forwarded to the control; LoadLUT further down is a separate call.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(103)]
		public virtual bool LUTEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LUTEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LUTEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LUTEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.LUTEnabled = value;
			}
		}

		/// <summary>
		/// Hidden bool forwarded to the control; GrabAutomaticInputGain below is a separate
		/// per-component call.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(104), Browsable(false)]
		public virtual bool AutomaticInputGain
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutomaticInputGain", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutomaticInputGain ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutomaticInputGain", ActiveXInvokeKind.PropertySet);
				}
				ocx.AutomaticInputGain = value;
			}
		}

		/// <summary>
		/// Read-only and hidden despite being Bindable; returns the control's SerialPort object.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105), Browsable(false)]
		public virtual SerialPort SerialPort
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SerialPort", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SerialPort ;
			}
		}

		/// <summary>
		/// Bindable bool; the SerialPortData event below is raised through RaiseOnSerialPortData
		/// without looking at this value.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
		public virtual bool SerialPortDataEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SerialPortDataEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SerialPortDataEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SerialPortDataEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.SerialPortDataEvent = value;
			}
		}

		/// <summary>
		/// Hidden bool continuing the UserBit group; UserBits further down exposes a separate
		/// object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107), Browsable(false)]
		public virtual bool UserBit6
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit6", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit6 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit6", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit6 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(108), Browsable(false)]
		public virtual bool UserBit7
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit7", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit7 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit7", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit7 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(109), Browsable(false)]
		public virtual bool UserBit8
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit8", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit8 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit8", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit8 = value;
			}
		}

		/// <summary>
		/// Object-typed read-write property; CalibrationName is a separate string property with its
		/// own DispId.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(110), Browsable(false)]
		public virtual object Calibration
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Calibration", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Calibration ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Calibration", ActiveXInvokeKind.PropertySet);
				}
				ocx.Calibration = value;
			}
		}

		/// <summary>
		/// Hidden string forwarded unchanged; Script below is a separate read-only object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(111), Browsable(false)]
		public virtual string ScriptText
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScriptText", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScriptText ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScriptText", ActiveXInvokeKind.PropertySet);
				}
				ocx.ScriptText = value;
			}
		}

		/// <summary>
		/// Read-only, hidden object returned by the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(112), Browsable(false)]
		public virtual object Script
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Script", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Script ;
			}
		}

		/// <summary>
		/// Hidden bool flag forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(114), Browsable(false)]
		public virtual bool GrabFieldStartEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldStartEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldStartEvent = value;
			}
		}

		/// <summary>
		/// Hidden bool, odd variant, forwarded independently.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(115), Browsable(false)]
		public virtual bool GrabFieldStartOddEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartOddEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldStartOddEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartOddEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldStartOddEvent = value;
			}
		}

		/// <summary>
		/// Hidden bool, even variant, forwarded independently.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(116), Browsable(false)]
		public virtual bool GrabFieldStartEvenEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartEvenEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabFieldStartEvenEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabFieldStartEvenEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabFieldStartEvenEvent = value;
			}
		}

		/// <summary>
		/// Bindable string forwarded to the control; the wrapper does not keep it in sync with
		/// OwnerSystem.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(117)]
		public virtual string OwnerSystemName
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("OwnerSystemName", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OwnerSystemName ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("OwnerSystemName", ActiveXInvokeKind.PropertySet);
				}
				ocx.OwnerSystemName = value;
			}
		}

		/// <summary>
		/// Bindable string forwarded independently of the Image property.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(118)]
		public virtual string ImageName
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ImageName", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageName ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ImageName", ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageName = value;
			}
		}

		/// <summary>
		/// Bindable string forwarded independently of the Calibration property.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(119)]
		public virtual string CalibrationName
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CalibrationName", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CalibrationName ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CalibrationName", ActiveXInvokeKind.PropertySet);
				}
				ocx.CalibrationName = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(121), Browsable(false)]
		public virtual bool UserBit9
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit9", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit9 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit9", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit9 = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(122), Browsable(false)]
		public virtual bool UserBit10
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit10", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBit10 ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBit10", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBit10 = value;
			}
		}

		/// <summary>
		/// Hidden enum-typed property forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(123), Browsable(false)]
		public virtual DigScaleQualityConstants ScaleQuality
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleQuality", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScaleQuality ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("ScaleQuality", ActiveXInvokeKind.PropertySet);
				}
				ocx.ScaleQuality = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the first exposure group's clock source.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(124)]
		public virtual DigExposureClockSourceConstants Exposure1ClockSource
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1ClockSource", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1ClockSource ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1ClockSource", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1ClockSource = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the second exposure group, forwarded separately.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(125)]
		public virtual DigExposureClockSourceConstants Exposure2ClockSource
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2ClockSource", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2ClockSource ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2ClockSource", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2ClockSource = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(127)]
		public virtual bool CameraLockEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraLockEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraLockEnabled = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(128)]
		public virtual bool CameraColorLockEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraColorLockEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraColorLockEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraColorLockEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraColorLockEnabled = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded unchanged; no relation to CameraUnlockSensitivity is enforced
		/// here.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(129)]
		public virtual int CameraLockSensitivity
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockSensitivity", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraLockSensitivity ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockSensitivity", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraLockSensitivity = value;
			}
		}

		/// <summary>
		/// Bindable int forwarded unchanged.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(130)]
		public virtual int CameraUnlockSensitivity
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraUnlockSensitivity", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraUnlockSensitivity ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraUnlockSensitivity", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraUnlockSensitivity = value;
			}
		}

		/// <summary>
		/// Read-only bool reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(131)]
		public virtual bool IsCameraLocked
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("IsCameraLocked", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsCameraLocked ;
			}
		}

		/// <summary>
		/// Read-only bool reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(132)]
		public virtual bool IsCameraPresent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("IsCameraPresent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsCameraPresent ;
			}
		}

		/// <summary>
		/// Bindable bool flag; CameraLock below is raised through RaiseOnCameraLock without looking
		/// at this value.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(133)]
		public virtual bool CameraLockEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraLockEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraLockEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraLockEvent = value;
			}
		}

		/// <summary>
		/// Bindable bool flag; CameraPresent below is raised through RaiseOnCameraPresent.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(134)]
		public virtual bool CameraPresentEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraPresentEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CameraPresentEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("CameraPresentEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.CameraPresentEvent = value;
			}
		}

		/// <summary>
		/// Read-only double reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(135)]
		public virtual double Exposure1ClockFrequency
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1ClockFrequency", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1ClockFrequency ;
			}
		}

		/// <summary>
		/// Read-only double reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(136)]
		public virtual double Exposure2ClockFrequency
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2ClockFrequency", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2ClockFrequency ;
			}
		}

		/// <summary>
		/// Hidden enum-typed property forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(137), Browsable(false)]
		public virtual DigInterpolationModeConstants InterpolationMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InterpolationMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InterpolationMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InterpolationMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.InterpolationMode = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(138)]
		public virtual bool LastGrabInTrueImage
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LastGrabInTrueImage", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LastGrabInTrueImage ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LastGrabInTrueImage", ActiveXInvokeKind.PropertySet);
				}
				ocx.LastGrabInTrueImage = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(139)]
		public virtual bool GrabContinuousEndTrigger
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabContinuousEndTrigger", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabContinuousEndTrigger ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabContinuousEndTrigger", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabContinuousEndTrigger = value;
			}
		}

		/// <summary>
		/// Read-only, hidden reference to the control's MultipleBuffering object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(140), Browsable(false)]
		public virtual MultipleBuffering MultipleBuffering
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("MultipleBuffering", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MultipleBuffering ;
			}
		}

		/// <summary>
		/// Object-typed read-write property; any reference or null is passed to COM as is.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(142), Browsable(false)]
		public virtual object SynchronizeOnGrabStart
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SynchronizeOnGrabStart", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SynchronizeOnGrabStart ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SynchronizeOnGrabStart", ActiveXInvokeKind.PropertySet);
				}
				ocx.SynchronizeOnGrabStart = value;
			}
		}

		/// <summary>
		/// Object-typed read-write property, the end counterpart of SynchronizeOnGrabStart,
		/// forwarded separately.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(143), Browsable(false)]
		public virtual object SynchronizeOnGrabEnd
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SynchronizeOnGrabEnd", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SynchronizeOnGrabEnd ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("SynchronizeOnGrabEnd", ActiveXInvokeKind.PropertySet);
				}
				ocx.SynchronizeOnGrabEnd = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(144)]
		public virtual DigInputFilterConstants InputFilter
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputFilter", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.InputFilter ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("InputFilter", ActiveXInvokeKind.PropertySet);
				}
				ocx.InputFilter = value;
			}
		}

		/// <summary>
		/// Read-only double reported by the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(145)]
		public virtual double GrabPeriod
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabPeriod", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabPeriod ;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(146)]
		public virtual bool UseVoltageReference
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UseVoltageReference", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseVoltageReference ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UseVoltageReference", ActiveXInvokeKind.PropertySet);
				}
				ocx.UseVoltageReference = value;
			}
		}

		/// <summary>
		/// Read-only, hidden reference to the control's Bayer object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(147), Browsable(false)]
		public virtual Bayer Bayer
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Bayer", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Bayer ;
			}
		}

		/// <summary>
		/// Read-only object giving the control's user bits as one object, alongside the separate
		/// UserBit bool properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(148), Browsable(false)]
		public virtual DigitizerUserBits UserBits
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBits", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBits ;
			}
		}

		/// <summary>
		/// Bindable bool flag; UserBitChanged below is raised through RaiseOnUserBitChanged.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(149)]
		public virtual bool UserBitChangedEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBitChangedEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserBitChangedEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("UserBitChangedEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.UserBitChangedEvent = value;
			}
		}

		/// <summary>
		/// Hidden read-write bool forwarded to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(152), Browsable(false)]
		public virtual bool LiveGrab
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LiveGrab", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LiveGrab ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("LiveGrab", ActiveXInvokeKind.PropertySet);
				}
				ocx.LiveGrab = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the first exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(153)]
		public virtual DigUserFormatConstants Exposure1Format
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Format", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1Format ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1Format", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1Format = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the second exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(154)]
		public virtual DigUserFormatConstants Exposure2Format
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Format", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2Format ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2Format", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2Format = value;
			}
		}

		/// <summary>
		/// Hidden int forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(156), Browsable(false)]
		public virtual int AutoExposure
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutoExposure", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoExposure ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AutoExposure", ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoExposure = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the first exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(157)]
		public virtual DigExposureTriggerModeConstants Exposure1TriggerMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1TriggerMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure1TriggerMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure1TriggerMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure1TriggerMode = value;
			}
		}

		/// <summary>
		/// Enum-typed property for the second exposure group.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(158)]
		public virtual DigExposureTriggerModeConstants Exposure2TriggerMode
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2TriggerMode", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exposure2TriggerMode ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("Exposure2TriggerMode", ActiveXInvokeKind.PropertySet);
				}
				ocx.Exposure2TriggerMode = value;
			}
		}

		/// <summary>
		/// Read-only, hidden reference to the control's RotaryEncoder object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(159), Browsable(false)]
		public virtual RotaryEncoder RotaryEncoder
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("RotaryEncoder", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RotaryEncoder ;
			}
		}

		/// <summary>
		/// Bindable bool flag; RotaryEncoderPositionReached below is raised through its own RaiseOn
		/// method.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(160)]
		public virtual bool RotaryEncoderPositionReachedEvent
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("RotaryEncoderPositionReachedEvent", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RotaryEncoderPositionReachedEvent ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("RotaryEncoderPositionReachedEvent", ActiveXInvokeKind.PropertySet);
				}
				ocx.RotaryEncoderPositionReachedEvent = value;
			}
		}

		/// <summary>
		/// Enum-typed read-write property forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(165)]
		public virtual DigVideoOutputConstants VideoOutput
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("VideoOutput", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VideoOutput ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("VideoOutput", ActiveXInvokeKind.PropertySet);
				}
				ocx.VideoOutput = value;
			}
		}

		/// <summary>
		/// Read-only, hidden reference typed as IDigitizerAudioAcquisition.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(166), Browsable(false)]
		public virtual IDigitizerAudioAcquisition AudioAcquisition
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("AudioAcquisition", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AudioAcquisition ;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(168)]
		public virtual bool GrabTriggerOverlapEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTriggerOverlapEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabTriggerOverlapEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTriggerOverlapEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabTriggerOverlapEnabled = value;
			}
		}

		/// <summary>
		/// Bindable read-write bool forwarded to the control.
		/// </summary>
		[Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(169)]
		public virtual bool GrabTriggerBufferingEnabled
		{
			get
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTriggerBufferingEnabled", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GrabTriggerBufferingEnabled ;
			}
			set
			{
				if (ocx == null )
				{
					throw new InvalidActiveXStateException("GrabTriggerBufferingEnabled", ActiveXInvokeKind.PropertySet);
				}
				ocx.GrabTriggerBufferingEnabled = value;
			}
		}

		/// <summary>
		/// Plain EventHandler event, fired only through RaiseOnGrabStart; it is also the class's
		/// DefaultEvent for the designer.
		/// </summary>
		public event EventHandler GrabStart;

		/// <summary>
		/// Fired only through RaiseOnGrabEnd; GrabEndEx further down is a separate event with its
		/// own argument type.
		/// </summary>
		public event EventHandler GrabEnd;

		/// <summary>
		/// Fired only through RaiseOnGrabFrameStart.
		/// </summary>
		public event EventHandler GrabFrameStart;

		/// <summary>
		/// Fired only through RaiseOnGrabFieldEnd.
		/// </summary>
		public event EventHandler GrabFieldEnd;

		/// <summary>
		/// Fired only through RaiseOnGrabFrameEnd.
		/// </summary>
		public event EventHandler GrabFrameEnd;

		/// <summary>
		/// Fired only through RaiseOnGrabFieldEndOdd.
		/// </summary>
		public event EventHandler GrabFieldEndOdd;

		/// <summary>
		/// Fired only through RaiseOnGrabFieldEndEven.
		/// </summary>
		public event EventHandler GrabFieldEndEven;

		/// <summary>
		/// Fired only through RaiseOnFrameStart.
		/// </summary>
		public event EventHandler FrameStart;

		/// <summary>
		/// Fired only through RaiseOnFieldStart.
		/// </summary>
		public event EventHandler FieldStart;

		/// <summary>
		/// Fired only through RaiseOnFieldStartOdd.
		/// </summary>
		public event EventHandler FieldStartOdd;

		/// <summary>
		/// Fired only through RaiseOnFieldStartEven.
		/// </summary>
		public event EventHandler FieldStartEven;

		/// <summary>
		/// Uses a typed delegate, so handlers receive an IDigitizerEvents_MoveLensEvent argument
		/// rather than EventArgs.
		/// </summary>
		public event IDigitizerEvents_MoveLensEventHandler MoveLens;

		/// <summary>
		/// Fired only through RaiseOnSerialPortData.
		/// </summary>
		public event EventHandler SerialPortData;

		/// <summary>
		/// Fired only through RaiseOnCameraLock.
		/// </summary>
		public event EventHandler CameraLock;

		/// <summary>
		/// Fired only through RaiseOnCameraPresent.
		/// </summary>
		public event EventHandler CameraPresent;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_ProcessModifiedImageEvent argument.
		/// </summary>
		public event IDigitizerEvents_ProcessModifiedImageEventHandler ProcessModifiedImage;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_UserBitChangedEvent argument.
		/// </summary>
		public event IDigitizerEvents_UserBitChangedEventHandler UserBitChanged;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_GrabLineEvent argument; GrabLineEvent
		/// further down is a method pair, not this event.
		/// </summary>
		public event IDigitizerEvents_GrabLineEventHandler GrabLine;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_GrabLineEndEvent argument.
		/// </summary>
		public event IDigitizerEvents_GrabLineEndEventHandler GrabLineEnd;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_RotaryEncoderPositionReachedEvent argument.
		/// </summary>
		public event IDigitizerEvents_RotaryEncoderPositionReachedEventHandler RotaryEncoderPositionReached;

		/// <summary>
		/// Typed delegate, separate from MoveLens; subscribing to one does not subscribe to the
		/// other.
		/// </summary>
		public event IDigitizerEvents_MoveLensExEventHandler MoveLensEx;

		/// <summary>
		/// Typed delegate, separate from ProcessModifiedImage.
		/// </summary>
		public event IDigitizerEvents_ProcessModifiedImageExEventHandler ProcessModifiedImageEx;

		/// <summary>
		/// Typed delegate carrying an IDigitizerEvents_GrabEndExEvent argument, raised
		/// independently of GrabEnd.
		/// </summary>
		public event IDigitizerEvents_GrabEndExEventHandler GrabEndEx;

		/// <summary>
		/// Registered in the constructor through SetAboutBoxDelegate, so AxHost's About box support
		/// ends up here.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null )
			{
				// MethodInvoke as the access kind marks this as a failed method call rather than a
				// property access.
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}


		/// <summary>
		/// Setter half of a parameterized pair: the bool named retval is sent to the control for
		/// the given line number. The cast to bool is a no-op on a value already of that type.
		/// </summary>
		public virtual void GrabLineEvent(int lineNumber, bool retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabLineEvent", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabLineEvent(lineNumber,(bool)retval);
		}

		/// <summary>
		/// Getter half of the pair: asks the control for the value stored for lineNumber and
		/// returns it without caching.
		/// </summary>
		public virtual bool GrabLineEvent(int lineNumber)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabLineEvent", ActiveXInvokeKind.MethodInvoke);
			}
			bool retval=(bool)ocx.GrabLineEvent(lineNumber);
			return retval;
		}

		/// <summary>
		/// Setter half: sends retval to the control for the given line number, mirroring
		/// GrabLineEvent.
		/// </summary>
		public virtual void GrabLineEndEvent(int lineNumber, bool retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabLineEndEvent", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabLineEndEvent(lineNumber,(bool)retval);
		}

		/// <summary>
		/// Getter half: returns the control's value for lineNumber.
		/// </summary>
		public virtual bool GrabLineEndEvent(int lineNumber)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabLineEndEvent", ActiveXInvokeKind.MethodInvoke);
			}
			bool retval=(bool)ocx.GrabLineEndEvent(lineNumber);
			return retval;
		}

		/// <summary>
		/// Setter half of a pair keyed by hardware port: stores retval for hardwarePort on the
		/// control.
		/// </summary>
		public virtual void TriggerFormat(DigSignalSourceConstants hardwarePort, DigUserFormatConstants retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("TriggerFormat", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.TriggerFormat(hardwarePort,(DigUserFormatConstants)retval);
		}

		/// <summary>
		/// Getter half: reads the DigUserFormatConstants value for hardwarePort back from the
		/// control.
		/// </summary>
		public virtual DigUserFormatConstants TriggerFormat(DigSignalSourceConstants hardwarePort)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("TriggerFormat", ActiveXInvokeKind.MethodInvoke);
			}
			DigUserFormatConstants retval=(DigUserFormatConstants)ocx.TriggerFormat(hardwarePort);
			return retval;
		}

		/// <summary>
		/// Setter half keyed by acquisition path: the int retval is sent to the control for that
		/// path.
		/// </summary>
		public virtual void GrabInputGain(DigGrabInputGainAcquisitionPathConstants acquisitionPath, int retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabInputGain", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabInputGain(acquisitionPath,(int)retval);
		}

		/// <summary>
		/// Getter half: returns the int the control reports for acquisitionPath.
		/// </summary>
		public virtual int GrabInputGain(DigGrabInputGainAcquisitionPathConstants acquisitionPath)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabInputGain", ActiveXInvokeKind.MethodInvoke);
			}
			int retval=(int)ocx.GrabInputGain(acquisitionPath);
			return retval;
		}

		/// <summary>
		/// Setter half keyed by component: sends retval for that component to the control.
		/// </summary>
		public virtual void GrabAutomaticInputGain(DigGrabAutomaticInputGainComponentConstants component, DigAutomaticInputGainConstants retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabAutomaticInputGain", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabAutomaticInputGain(component,(DigAutomaticInputGainConstants)retval);
		}

		/// <summary>
		/// Getter half: returns the value the control reports for component.
		/// </summary>
		public virtual DigAutomaticInputGainConstants GrabAutomaticInputGain(DigGrabAutomaticInputGainComponentConstants component)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabAutomaticInputGain", ActiveXInvokeKind.MethodInvoke);
			}
			DigAutomaticInputGainConstants retval=(DigAutomaticInputGainConstants)ocx.GrabAutomaticInputGain(component);
			return retval;
		}

		/// <summary>
		/// Passes the feature name, its type, an int flag and an untyped value to the control; the
		/// casts are no-ops on values already of those types, and value travels as object so the
		/// control decides how to read it.
		/// </summary>
		public virtual void ControlFeature(string featureName, DigGigEVisionFeatureTypeConstants featureType, int controlFlag, object value)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("ControlFeature", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ControlFeature(featureName,(DigGigEVisionFeatureTypeConstants)featureType,(int)controlFlag,(object)value);
		}

		/// <summary>
		/// Read counterpart of ControlFeature with the same name, type and flag arguments; the
		/// result comes back as object and the caller must cast it to the expected type.
		/// </summary>
		public virtual object InquireFeature(string featureName, DigGigEVisionFeatureTypeConstants featureType, int controlFlag)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("InquireFeature", ActiveXInvokeKind.MethodInvoke);
			}
			object retval=(object)ocx.InquireFeature(featureName,(DigGigEVisionFeatureTypeConstants)featureType,(int)controlFlag);
			return retval;
		}

		/// <summary>
		/// Passes the file name straight to the control; the wrapper neither checks that the path
		/// exists nor handles any error the control reports.
		/// </summary>
		public virtual void LoadLUT(string fileName)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("LoadLUT", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LoadLUT(fileName);
		}

		/// <summary>
		/// Forwards the abort request; any waiting or cleanup is up to the control.
		/// </summary>
		public virtual void GrabAbort()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabAbort", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabAbort();
		}

		/// <summary>
		/// Overload without arguments: instead of calling the typed method directly it looks up
		/// ShowPropertyPages on IDigitizerControl by reflection and invokes it with fixed defaults.
		/// Errors from the control therefore arrive wrapped in TargetInvocationException, unlike
		/// the typed overload below.
		/// </summary>
		public virtual void ShowPropertyPages()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("ShowPropertyPages", ActiveXInvokeKind.MethodInvoke);
			}
			// Default arguments in parameter order: a fixed constant cast to
			// DigPropertyPagesConstants for pages, an empty caption, 0 for hWndParent and true for
			// reserved. The enum cast compiles for any integer, whether or not a named member has
			// that value.
			object[] args = new object[] { ((DigPropertyPagesConstants)16777215),"",(int)0,(bool)true };
			Type t=typeof(IDigitizerControl);
			// GetMethod by name alone returns the single public method with that name on the
			// interface; if the interface ever declares more than one, this call throws
			// AmbiguousMatchException.
			MethodInfo m=t.GetMethod("ShowPropertyPages");
			// Invokes on ocx, which implements IDigitizerControl because AttachInterfaces cast it
			// to that type before storing it.
			m.Invoke(ocx,args);
		}

		/// <summary>
		/// Typed overload taking all four arguments and forwarding them directly, so exceptions
		/// surface unwrapped.
		/// </summary>
		public virtual void ShowPropertyPages(DigPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("ShowPropertyPages", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowPropertyPages(pages,caption,(int)hWndParent,(bool)reserved);
		}

		/// <summary>
		/// Both object parameters are passed by ref, so after the call they hold whatever the
		/// control wrote into them; the int result is returned as reported by the control.
		/// </summary>
		public virtual int EnumeratePropertyValues(string propertyName, ref object valueNames, ref object values)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("EnumeratePropertyValues", ActiveXInvokeKind.MethodInvoke);
			}
			int retval=(int)ocx.EnumeratePropertyValues(propertyName,ref valueNames,ref values);
			return retval;
		}

		/// <summary>
		/// Asks the control whether the named property can be changed at this moment and returns
		/// its answer unchanged; the wrapper does not consult this before its own setters.
		/// </summary>
		public virtual bool CanChangePropertyNow(string propertyName)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("CanChangePropertyNow", ActiveXInvokeKind.MethodInvoke);
			}
			bool retval=(bool)ocx.CanChangePropertyNow(propertyName);
			return retval;
		}

		/// <summary>
		/// Single grab request forwarded to the control; the wrapper neither blocks nor waits here,
		/// see GrabWait.
		/// </summary>
		public virtual void Grab()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Grab", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Grab();
		}

		/// <summary>
		/// Forwards the continuous grab request; Halt and GrabAbort are the separate calls
		/// forwarded below and above.
		/// </summary>
		public virtual void GrabContinuous()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabContinuous", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabContinuous();
		}

		/// <summary>
		/// Waiting behaviour is chosen by the flag and carried out by the control; the wrapper adds
		/// no timeout of its own.
		/// </summary>
		public virtual void GrabWait(DigGrabWaitConstants flag)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("GrabWait", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GrabWait(flag);
		}

		/// <summary>
		/// Forwards the halt request to the control.
		/// </summary>
		public virtual void Halt()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Halt", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Halt();
		}

		/// <summary>
		/// Takes a C# long, which is 64 bits, and returns an untyped object the caller must cast.
		/// </summary>
		public virtual object Inquire(long paramToInquire)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Inquire", ActiveXInvokeKind.MethodInvoke);
			}
			object retval=(object)ocx.Inquire(paramToInquire);
			return retval;
		}

		/// <summary>
		/// Forwards the allocation request; IsAllocated reports the resulting state from the
		/// control.
		/// </summary>
		public virtual void Allocate()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Allocate", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Allocate();
		}

		/// <summary>
		/// Forwards the release request to the control; ocx itself stays set afterwards.
		/// </summary>
		public virtual void Free()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Free", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Free();
		}

		/// <summary>
		/// Overload without arguments: calls the control's Modified with a fixed default constant,
		/// so callers who need a specific modification type use the overload below.
		/// </summary>
		public virtual void Modified()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Modified", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Modified(268435456);
		}

		/// <summary>
		/// Passes the caller's int straight to the control with no validation.
		/// </summary>
		public virtual void Modified(int modificationType)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Modified", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Modified(modificationType);
		}

		/// <summary>
		/// Overload without arguments: sends a fixed integer cast to
		/// DigSoftwareTriggerTypeConstants; the cast succeeds for any integer, so the control alone
		/// decides whether the value is valid.
		/// </summary>
		public virtual void SendTrigger()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("SendTrigger", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SendTrigger((DigSoftwareTriggerTypeConstants)4200);
		}

		/// <summary>
		/// Typed overload forwarding the caller's trigger type unchanged.
		/// </summary>
		public virtual void SendTrigger(DigSoftwareTriggerTypeConstants softwareTriggerType)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("SendTrigger", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SendTrigger(softwareTriggerType);
		}

		/// <summary>
		/// Overload without arguments: calls the four-argument Focus on the control with a fixed
		/// mode constant and true for autoGrab, subsample and filter, then returns the int result.
		/// </summary>
		public virtual int Focus()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Focus", ActiveXInvokeKind.MethodInvoke);
			}
			int retval=(int)ocx.Focus((DigFocusModeConstants)2097152,true,true,true);
			return retval;
		}

		/// <summary>
		/// Forwards all four arguments; the casts are no-ops on values already of those types, and
		/// the int result is passed back unchanged. This method hides Control.Focus from the base
		/// class, so calls through an AxMDigitizer reference reach the digitizer and not the
		/// Windows Forms focus method.
		/// </summary>
		public virtual int Focus(DigFocusModeConstants processingMode, bool autoGrab, bool subsample, bool filter)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Focus", ActiveXInvokeKind.MethodInvoke);
			}
			int retval=(int)ocx.Focus((DigFocusModeConstants)processingMode,(bool)autoGrab,(bool)subsample,(bool)filter);
			return retval;
		}

		/// <summary>
		/// Setter half of a name pair: sends the string, including null, to the control.
		/// </summary>
		public virtual void Name_Deprecated(string retval)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Name_Deprecated", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Name_Deprecated(retval);
		}

		/// <summary>
		/// Getter half: returns the string the control reports.
		/// </summary>
		public virtual string Name_Deprecated()
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Name_Deprecated", ActiveXInvokeKind.MethodInvoke);
			}
			string retval=(string)ocx.Name_Deprecated();
			return retval;
		}

		/// <summary>
		/// Generic write call taking a 64-bit control type and an untyped value, forwarded as is.
		/// </summary>
		public virtual void Control(long controlType, object value)
		{
			if (ocx == null )
			{
				throw new InvalidActiveXStateException("Control", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Control(controlType,(object)value);
		}

		/// <summary>
		/// AxHost override that connects the COM event source to a managed sink. It passes ocx into
		/// ConnectionPointCookie, so it depends on AttachInterfaces having set ocx; when ocx is
		/// null or the control has no IDigitizerEvents connection point the constructor throws, and
		/// the catch below leaves the control running with no events.
		/// </summary>
		protected override void CreateSink()
		{
			// Create the event multicaster.
			try
			{
				// The multicaster receives this control so it can call back into it; it is created
				// before the cookie, so it may exist even if connecting fails.
				eventMulticaster = new AxMDigitizerEventMulticaster(this);
				// Create a connection point. 
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(IDigitizerEvents));
			}

			catch
			{
				// Ignore.
			}
		}

		/// <summary>
		/// AxHost override that breaks the event connection. If CreateSink never set cookie, the
		/// Disconnect call throws on the null reference and the empty catch swallows it, as it does
		/// any error from Disconnect.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Disconnecting leaves cookie set to the same object, so a later CreateSink
				// replaces it with a new connection.
				cookie.Disconnect();
			}
			catch
			{
				// Ignore.
			}

		}

		/// <summary>
		/// AxHost override where the created COM object is fetched and cast to IDigitizerControl.
		/// If the cast throws, the exception is swallowed and ocx stays null, so later member
		/// access fails with InvalidActiveXStateException rather than here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (IDigitizerControl) GetOcx();
			}
			catch
			{
				// Ignore.
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as a sink given this control, can fire
		/// GrabStart. With no subscribers nothing happens; sender and args are forwarded as
		/// received, not replaced by this control.
		/// </summary>
		internal void RaiseOnGrabStart (object sender, System.EventArgs e)
		{
			if(GrabStart!=null)
				GrabStart(sender, e);
		}
		/// <summary>
		/// Fires GrabEnd with the caller's sender and args; no subscribers means no call.
		/// </summary>
		internal void RaiseOnGrabEnd (object sender, System.EventArgs e)
		{
			if(GrabEnd!=null)
				GrabEnd(sender, e);
		}
		/// <summary>
		/// Fires GrabFrameStart when at least one handler is attached.
		/// </summary>
		internal void RaiseOnGrabFrameStart (object sender, System.EventArgs e)
		{
			if(GrabFrameStart!=null)
				GrabFrameStart(sender, e);
		}
		/// <summary>
		/// Fires GrabFieldEnd when at least one handler is attached.
		/// </summary>
		internal void RaiseOnGrabFieldEnd (object sender, System.EventArgs e)
		{
			if(GrabFieldEnd!=null)
				GrabFieldEnd(sender, e);
		}
		/// <summary>
		/// Fires GrabFrameEnd when at least one handler is attached.
		/// </summary>
		internal void RaiseOnGrabFrameEnd (object sender, System.EventArgs e)
		{
			if(GrabFrameEnd!=null)
				GrabFrameEnd(sender, e);
		}
		/// <summary>
		/// Fires GrabFieldEndOdd when at least one handler is attached.
		/// </summary>
		internal void RaiseOnGrabFieldEndOdd (object sender, System.EventArgs e)
		{
			if(GrabFieldEndOdd!=null)
				GrabFieldEndOdd(sender, e);
		}
		/// <summary>
		/// Fires GrabFieldEndEven when at least one handler is attached.
		/// </summary>
		internal void RaiseOnGrabFieldEndEven (object sender, System.EventArgs e)
		{
			if(GrabFieldEndEven!=null)
				GrabFieldEndEven(sender, e);
		}
		/// <summary>
		/// Fires FrameStart when at least one handler is attached.
		/// </summary>
		internal void RaiseOnFrameStart (object sender, System.EventArgs e)
		{
			if(FrameStart!=null)
				FrameStart(sender, e);
		}
		/// <summary>
		/// Fires FieldStart when at least one handler is attached.
		/// </summary>
		internal void RaiseOnFieldStart (object sender, System.EventArgs e)
		{
			if(FieldStart!=null)
				FieldStart(sender, e);
		}
		/// <summary>
		/// Fires FieldStartOdd when at least one handler is attached.
		/// </summary>
		internal void RaiseOnFieldStartOdd (object sender, System.EventArgs e)
		{
			if(FieldStartOdd!=null)
				FieldStartOdd(sender, e);
		}
		/// <summary>
		/// Fires FieldStartEven when at least one handler is attached.
		/// </summary>
		internal void RaiseOnFieldStartEven (object sender, System.EventArgs e)
		{
			if(FieldStartEven!=null)
				FieldStartEven(sender, e);
		}
		/// <summary>
		/// Fires MoveLens with the typed argument object as received, so handlers see the same
		/// instance the caller built.
		/// </summary>
		internal void RaiseOnMoveLens (object sender, IDigitizerEvents_MoveLensEvent e)
		{
			if(MoveLens!=null)
				MoveLens(sender, e);
		}
		/// <summary>
		/// Fires SerialPortData when at least one handler is attached.
		/// </summary>
		internal void RaiseOnSerialPortData (object sender, System.EventArgs e)
		{
			if(SerialPortData!=null)
				SerialPortData(sender, e);
		}
		/// <summary>
		/// Fires CameraLock when at least one handler is attached.
		/// </summary>
		internal void RaiseOnCameraLock (object sender, System.EventArgs e)
		{
			if(CameraLock!=null)
				CameraLock(sender, e);
		}
		/// <summary>
		/// Fires CameraPresent when at least one handler is attached.
		/// </summary>
		internal void RaiseOnCameraPresent (object sender, System.EventArgs e)
		{
			if(CameraPresent!=null)
				CameraPresent(sender, e);
		}
		/// <summary>
		/// Fires ProcessModifiedImage, passing the typed argument through unchanged.
		/// </summary>
		internal void RaiseOnProcessModifiedImage (object sender, IDigitizerEvents_ProcessModifiedImageEvent e)
		{
			if(ProcessModifiedImage!=null)
				ProcessModifiedImage(sender, e);
		}
		/// <summary>
		/// Fires UserBitChanged, passing the typed argument through unchanged.
		/// </summary>
		internal void RaiseOnUserBitChanged (object sender, IDigitizerEvents_UserBitChangedEvent e)
		{
			if(UserBitChanged!=null)
				UserBitChanged(sender, e);
		}
		/// <summary>
		/// Fires GrabLine, passing the typed argument through unchanged; handlers that change that
		/// object change what the caller sees afterwards.
		/// </summary>
		internal void RaiseOnGrabLine (object sender, IDigitizerEvents_GrabLineEvent e)
		{
			if(GrabLine!=null)
				GrabLine(sender, e);
		}
		/// <summary>
		/// Fires GrabLineEnd with the typed argument unchanged.
		/// </summary>
		internal void RaiseOnGrabLineEnd (object sender, IDigitizerEvents_GrabLineEndEvent e)
		{
			if(GrabLineEnd!=null)
				GrabLineEnd(sender, e);
		}
		/// <summary>
		/// Fires RotaryEncoderPositionReached with the typed argument unchanged.
		/// </summary>
		internal void RaiseOnRotaryEncoderPositionReached (object sender, IDigitizerEvents_RotaryEncoderPositionReachedEvent e)
		{
			if(RotaryEncoderPositionReached!=null)
				RotaryEncoderPositionReached(sender, e);
		}
		/// <summary>
		/// Fires MoveLensEx, separate from RaiseOnMoveLens; each event has its own subscribers.
		/// </summary>
		internal void RaiseOnMoveLensEx (object sender, IDigitizerEvents_MoveLensExEvent e)
		{
			if(MoveLensEx!=null)
				MoveLensEx(sender, e);
		}
		/// <summary>
		/// Fires ProcessModifiedImageEx, separate from RaiseOnProcessModifiedImage.
		/// </summary>
		internal void RaiseOnProcessModifiedImageEx (object sender, IDigitizerEvents_ProcessModifiedImageExEvent e)
		{
			if(ProcessModifiedImageEx!=null)
				ProcessModifiedImageEx(sender, e);
		}
		/// <summary>
		/// Fires GrabEndEx with its typed argument; GrabEnd subscribers are not notified by this
		/// call.
		/// </summary>
		internal void RaiseOnGrabEndEx (object sender, IDigitizerEvents_GrabEndExEvent e)
		{
			if(GrabEndEx!=null)
				GrabEndEx(sender, e);
		}

	}
}
