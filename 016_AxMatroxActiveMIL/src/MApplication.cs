/*
 * Hosts an ActiveX application control in Windows Forms through AxHost and forwards calls to it.
 * AttachInterfaces stores the live control interface in ocx. Each wrapped property and method
 * checks ocx for null and then passes the call through unchanged. Events flow back the other way:
 * CreateSink subscribes an AxMApplicationEventMulticaster to the control's IApplicationEvents
 * connection point. When the control reports an asynchronous error, the multicaster packs the
 * arguments into an event object and raises FilterAsynchronousError on the wrapper. It then
 * returns the handlers' filterError choice to the control through a ref parameter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;
using Matrox.ActiveMIL;
namespace AxMatrox.ActiveMIL
{
	/// <summary>
	/// AxMApplication Class 
	/// </summary>
	[DefaultEvent("FilterAsynchronousError")]
	[AxHost.ClsidAttribute("{e1208de6-a783-11d0-9161-00a024d24992}")]
	[DesignTimeVisibleAttribute(true)]
	public class AxMApplication : AxHost
	{
		
		/// <summary>
		/// Cast to the pages enumeration and passed as the pages argument by the parameterless
		/// ShowPropertyPages overload; its meaning is defined by the control's enumeration.
		/// </summary>
		private const int AllPropertyPages = 16777215;
		
		/// <summary>
		/// Assigned only in AttachInterfaces and null until then, or if the cast fails; while it is
		/// null every wrapper member throws InvalidActiveXStateException.
		/// </summary>
		private Matrox.ActiveMIL.IApplicationControl ocx;
		/// <summary>
		/// Created in CreateSink and bound to this wrapper; it is the object the control calls when
		/// it raises events.
		/// </summary>
		private AxMApplicationEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection point registration made in CreateSink; DetachSink disconnects through it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		
		public AxMApplication() :
			base("e1208de6-a783-11d0-9161-00a024d24992")
		{
			// Gives AxHost the AboutBox method as its about-box action, so that path reaches the
			// control's own AboutBox.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}
		
		#region  Properties 
		
		
		/// <summary>
		/// Each property forwards to the same-named member of ocx. The null check turns a call made
		/// before the control exists into InvalidActiveXStateException, tagged with the property
		/// name and whether it was a get or a set.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1), Bindable(true)]
		virtual public bool ProcessingCompensation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ProcessingCompensation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ProcessingCompensation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ProcessingCompensation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ProcessingCompensation = value;
			}
		}
		
		
		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
		virtual public bool MemoryCompensation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MemoryCompensation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MemoryCompensation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MemoryCompensation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MemoryCompensation = value;
			}
		}
		
		
		/// <summary>
		/// Read-only: only a getter is exposed, and it returns the control's object as is.
		/// </summary>
		[DispId(4), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public Matrox.ActiveMIL.AvailableSystems AvailableSystems
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AvailableSystems", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AvailableSystems;
			}
		}
		
		
		[DispId(5), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public Matrox.ActiveMIL.ApplicationTimer Timer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Timer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Timer;
			}
		}
		
		[DispId(10), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool MultiThreadedEvents
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiThreadedEvents", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MultiThreadedEvents;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiThreadedEvents", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MultiThreadedEvents = value;
			}
		}
		
		[DispId(12), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public Matrox.ActiveMIL.IGraphicContext DefaultGraphicContext
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DefaultGraphicContext", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DefaultGraphicContext;
			}
		}
		
		
		[DispId(15), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool ResultsValidation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ResultsValidation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ResultsValidation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ResultsValidation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ResultsValidation = value;
			}
		}
		
		
		/// <summary>
		/// Read-only string taken from the control; the wrapper offers no setter.
		/// </summary>
		[DispId(16), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public string ActiveMILImagesPath
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ActiveMILImagesPath", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ActiveMILImagesPath;
			}
		}
		
		
		[DispId(17), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public double Version
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Version;
			}
		}
		
		
		[DispId(18), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public Matrox.ActiveMIL.NonPagedMemory NonPagedMemory
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NonPagedMemory", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NonPagedMemory;
			}
		}
		
		
		[DispId(19), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public int DirectXVersion
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DirectXVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DirectXVersion;
			}
		}
		
		
		[DispId(20), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public bool UseRemotePath
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseRemotePath", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseRemotePath;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseRemotePath", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseRemotePath = value;
			}
		}
		
		
		[DispId(21), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public Matrox.ActiveMIL.MultiProcesing MultiProcessing
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiProcessing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MultiProcessing;
			}
		}
		
		
		/// <summary>
		/// Read-only like ActiveMILImagesPath; the control supplies the value.
		/// </summary>
		[DispId(22), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		virtual public string ActiveMILContextsPath
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ActiveMILContextsPath", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ActiveMILContextsPath;
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Passes the given string to the control's Name_Deprecated; the parameterless overload
		/// below returns the control's string instead.
		/// </summary>
		public virtual  void  Name_Deprecated(string retval)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Name_Deprecated(retval);
		}
		
		public virtual  string Name_Deprecated()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = ocx.Name_Deprecated();
			return ret;
		}
		
		/// <summary>
		/// The selector is typed, but the flag travels as object, so the control decides which
		/// value types it accepts for each selector.
		/// </summary>
		public virtual  void  Control(Matrox.ActiveMIL.AppInquireAndControlConstants controlType, object controlFlag)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Control(controlType, controlFlag);
		}
		
		/// <summary>
		/// Returns whatever object the control yields for the selector; callers must cast it
		/// themselves.
		/// </summary>
		public virtual  object Inquire(Matrox.ActiveMIL.AppInquireAndControlConstants paramToInquire)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object ret = ocx.Inquire(paramToInquire);
			return ret;
		}
		
		/// <summary>
		/// Returns the control's integer result unchanged.
		/// </summary>
		public virtual  int ControlThread(int controlID, Matrox.ActiveMIL.AppControlThreadTypeConstants controlType, Matrox.ActiveMIL.AppControlThreadValueConstants controlValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlThread", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = ocx.ControlThread(controlID, controlType, controlValue);
			return ret;
		}
		
		public virtual  void  Modified()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This overload passes a fixed modification type to the control; the overload below
			// lets the caller choose it.
			ocx.Modified(268435456);
		}
		
		public virtual  void  Modified(int modificationType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Modified(modificationType);
		}
		
		/// <summary>
		/// Passes the progID and allocate flag to the control and returns its object untyped.
		/// </summary>
		public virtual  object CreateObject(string progID, bool allocate)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CreateObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object ret = ocx.CreateObject(progID, allocate);
			return ret;
		}
		
		public virtual  void  ShowPropertyPages()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Default arguments are the AllPropertyPages constant, an empty caption, 0 for the
			// parent window handle and true for reserved.
			object[] _params = new object[]{(Matrox.ActiveMIL.AppPropertyPagesConstants)AllPropertyPages, "", 0, true};
			System.Type type = typeof(Matrox.ActiveMIL.IApplicationControl);
			// The call goes through reflection on the interface type rather than the typed
			// overload; Invoke wraps any exception thrown by the control in
			// TargetInvocationException.
			System.Reflection.MethodInfo method = type.GetMethod("ShowPropertyPages");
			method.Invoke(ocx, _params);
		}
		
		
		public virtual  void  ShowPropertyPages(Matrox.ActiveMIL.AppPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Typed overload that lets the caller pick the pages, caption and parent window.
			ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
		}
		
		public virtual  bool CanChangePropertyNow(string propertyName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Returns the control's answer for that property name unchanged.
			bool ret = ocx.CanChangePropertyNow(propertyName);
			return ret;
		}
		public virtual  void  AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Also reached through the delegate registered in the constructor.
			ocx.AboutBox();
		}
		#endregion
		
		/// <summary>
		/// Override of virtual method in Base class
		/// To create the sink and initialize it
		/// </summary>
		protected override  void  CreateSink()
		{
			// Any exception while building the sink is caught and dropped; if the connection
			// fails, no control events reach the wrapper and FilterAsynchronousError is not
			// raised.
			try
			{
				eventMulticaster = new AxMApplicationEventMulticaster(this);
				// Uses ocx, so it depends on AttachInterfaces having set it; the cookie subscribes
				// the multicaster to the control's IApplicationEvents interface.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Matrox.ActiveMIL.IApplicationEvents));
			}
			catch (System.Exception)
			{
			}
			
		}
		
		/// <summary>
		/// Override of virtual method in Base class
		/// To release the sinks
		/// </summary>
		protected override  void  DetachSink()
		{
			// Exceptions from Disconnect are caught and dropped, including the
			// NullReferenceException raised when CreateSink never assigned cookie.
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
			
		}
		
		/// <summary>
		/// Override of virtual method in Base class
		/// To Retrieve reference to all the ActiveX control interface methods and props
		/// </summary>
		protected override  void  AttachInterfaces()
		{
			try
			{
				// If GetOcx's object cannot be cast to the control interface, the exception is
				// swallowed and ocx stays null, so later member calls throw
				// InvalidActiveXStateException.
				ocx = (Matrox.ActiveMIL.IApplicationControl) GetOcx();
			}
			catch (System.Exception)
			{
			}
			
		}
		
		#region _IApplicationEvents_Event
		
		/// <summary>
		/// Raised only from RaiseOnFilterAsynchronousError, which the multicaster calls when the
		/// control reports an asynchronous error.
		/// </summary>
		public  event IApplicationEvents_FilterAsynchronousErrorEventHandler FilterAsynchronousError;
		
		/// <summary>
		/// Every handler receives the same event object, so a handler that changes filterError
		/// affects what the multicaster reads back afterwards; with no handlers the object keeps
		/// the value it was built with.
		/// </summary>
		internal void  RaiseOnFilterAsynchronousError(object sender,
			IApplicationEvents_FilterAsynchronousErrorEvent e)
		{
			// The delegate is null when nothing is subscribed; this check skips the call in that
			// case.
			if (FilterAsynchronousError != null)
				FilterAsynchronousError(sender, e);
		}
		#endregion
	}
	
	// ***************************************************************
	// ************ END OF DECLARATION OF ACTIVE X CONTROL ***********
	// ***************************************************************
	
	
	public class IApplicationEvents_FilterAsynchronousErrorEvent
	{
		/// <summary>
		/// Public mutable fields filled once by the constructor from the control's event arguments.
		/// </summary>
		public string message;
		public string subMessage1;
		public string subMessage2;
		public string subMessage3;
		public string functionName;
		public int errorCode;
		/// <summary>
		/// Starts as the value the control passed in; it is the only field whose change is sent
		/// back to the control.
		/// </summary>
		public bool filterError;
		
		public IApplicationEvents_FilterAsynchronousErrorEvent(string message, string subMessage1, string subMessage2, string subMessage3, string functionName, int errorCode, bool filterError)
		{
			this.message = message;
			this.subMessage1 = subMessage1;
			this.subMessage2 = subMessage2;
			this.subMessage3 = subMessage3;
			this.functionName = functionName;
			this.errorCode = errorCode;
			this.filterError = filterError;
		}
		
		
	}
	
	/// <summary>
	/// ClassInterfaceType.None means COM sees this object only through the interfaces it
	/// implements, here IApplicationEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMApplicationEventMulticaster : Matrox.ActiveMIL.IApplicationEvents
	{
		
		/// <summary>
		/// The wrapper whose event is raised; set once in the constructor.
		/// </summary>
		private AxMApplication parent;
		
		public AxMApplicationEventMulticaster(AxMApplication parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// For example, the control calls with filterError false and a handler sets e.filterError
		/// to true. Then the copy at the end writes true through the ref parameter, and the control
		/// receives true.
		/// </summary>
		virtual  public void FilterAsynchronousError(string message, string subMessage1, string subMessage2, string subMessage3, string functionName, int errorCode, ref bool filterError)
		{
			IApplicationEvents_FilterAsynchronousErrorEvent _FilterAsynchronousErrorEvent;
			_FilterAsynchronousErrorEvent = new IApplicationEvents_FilterAsynchronousErrorEvent(message, subMessage1, subMessage2, subMessage3, functionName, errorCode, filterError);
			// The wrapper itself, not the multicaster, is passed as sender, so handlers see the
			// control wrapper as the event source.
			parent.RaiseOnFilterAsynchronousError(parent, _FilterAsynchronousErrorEvent);
			// Copying back after the raise is what returns the handlers' decision; without it the
			// control would get back only the value it sent.
			filterError = _FilterAsynchronousErrorEvent.filterError;
		}
	}
}
