namespace Matrox.ActiveMIL.StringReader
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Defines the methods you can use to control various aspects of this specific 
	/// StringReader control instance.
	/// </summary>
	[ComImport]
	[Guid("A34D7C40-1E12-11D9-A9DF-000E7F6DB861")]
	[TypeLibType(4176)]
	public interface IStringReaderControl : IStringReader
	{	
		/// <summary>
		/// Name property.
		/// </summary>
		[DispId(2)]
		[TypeLibFunc(1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] System.String name);
		
		/// <summary>
		/// This getter shares dispatch ID 2 with the setter above, so COM late binding treats the
		/// pair as one property; both must keep the same ID.
		/// </summary>
		[TypeLibFunc(1088)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		System.String Name_Deprecated();
	
		/// <summary>
		/// Allocate method.
		/// </summary>
		[DispId(11)]
		void Allocate();
	
		/// <summary>
		/// Free method.
		/// </summary>
		[DispId(12)]
		void Free();
	
		/// <summary>
		/// Inquire method.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] StrInquireAndControlConstants paramToInquire);
	
		/// <summary>
		/// Control method.
		/// </summary>
		[DispId(14)]
		void Control([In] StrInquireAndControlConstants controlType, [In, MarshalAs(UnmanagedType.Struct)] object controlValue);
	
		/// <summary>
		/// Modified method.
		/// </summary>
		[DispId(15)]
		void Modified([In] int modificationType = 268435456);
	
		/// <summary>
		/// ShowPropertyPages method.
		/// </summary>
		[DispId(18)]
		void ShowPropertyPages([In] StrPropertyPagesConstants pages = StrPropertyPagesConstants.strAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] System.String caption = "", [In] int hWndParent = 0, [In] bool reserved = true);
	
		/// <summary>
		/// CanChangePropertyNow method.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(19)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] System.String propertyName);
	
		/// <summary>
		/// StreamSize method.
		/// </summary>
		[TypeLibFunc(4)]
		[DispId(30)]
		int StreamSize([In] double version);
	
		/// <summary>
		/// Load method.
		/// </summary>
		[DispId(32)]
		void Load([In, MarshalAs(UnmanagedType.BStr)] System.String fileName);
	
		/// <summary>
		/// Save method.
		/// </summary>
		[DispId(33)]
		void Save([In, MarshalAs(UnmanagedType.BStr)] System.String fileName);
	
		/// <summary>
		/// LoadStream method.
		/// </summary>
		[DispId(34)]
		void LoadStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfBytesOrFileName, [In] StrStreamTypeConstants streamType);
	
		/// <summary>
		/// SaveStream method.
		/// </summary>
		[DispId(35)]
		void SaveStream([In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfBytesOrFileName, [In] StrStreamTypeConstants streamType, [In] double version);
	
		/// <summary>
		/// PreProcess method.
		/// </summary>
		[DispId(36)]
		void Preprocess();
	
		/// <summary>
		/// Read method.
		/// </summary>
		[DispId(37)]
		void Read();
	
		/// <summary>
		/// UndoPreprocessing method.
		/// </summary>
		[DispId(38)]
		void UndoPreprocessing();
	
		/// <summary>
		/// StopRead method.
		/// </summary>
		[DispId(45)]
		void StopRead();
	
		/// <summary>
		/// StopAnalyze method.
		/// </summary>
		[DispId(46)]
		void StopAnalyze();
	
		/// <summary>
		/// AboutBox method.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
	}


	/// <summary>
	/// Event source interface for the control, declared as pure IDispatch so the control can raise
	/// events to .NET sinks through Invoke by dispatch ID.
	/// </summary>
	[ComImport]
	[Guid("A34D7C41-1E12-11D9-A9DF-000E7F6DB861")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IStringReaderEvents
	{
		/// <summary>
		/// PreserveSig keeps the raw HRESULT signature that a dispatch event sink expects, so a
		/// handler exception is not turned into a failure HRESULT for the control.
		/// </summary>
		[DispId(100)]
		[PreserveSig]
		void ResultsModified();
	}


	/// <summary>
	/// Handler type for the ResultsModified event; it takes no arguments, so handlers must query
	/// the results objects themselves to see what changed.
	/// </summary>
	[ComVisible(false)]
	public delegate void IStringReaderEvents_ResultsModifiedEventHandler();

}
