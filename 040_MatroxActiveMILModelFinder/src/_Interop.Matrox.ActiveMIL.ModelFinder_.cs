namespace Matrox.ActiveMIL.ModelFinder {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Collections;
	
	
	/// <summary>
	/// TypeLibrary IModelFinderControl
	/// </summary>
	[ComImport()]
	[GuidAttribute("9C6D416D-1BB9-4065-8040-089B0A0D94CA")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IModelFinderControl : IModelFinder {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[TypeLibFuncAttribute(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		void Name_Deprecated([In()] [MarshalAs(UnmanagedType.BStr)] string retval);
		
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		[DispId(2)]
		bool AutomaticAllocation
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(2)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(2)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(3)]
		bool PropertyValidation
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(3)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(3)]
		    [param: In]
		    set;
		}

		[DispId(4)]
		bool IsAllocated
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(4)]
		    [TypeLibFunc(4)]
		    get;
		}

		[DispId(5)]
		object OwnerSystem
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(1024)]
		    [DispId(5)]
		    [return: MarshalAs(UnmanagedType.IDispatch)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(5)]
		    [TypeLibFunc(1024)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.IDispatch)]
		    set;
		}

		[DispId(6)]
		string OwnerSystemName
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(6)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(6)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.BStr)]
		    set;
		}

		[DispId(7)]
		object Image
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(7)]
		    [TypeLibFunc(1024)]
		    [return: MarshalAs(UnmanagedType.IDispatch)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(7)]
		    [TypeLibFunc(1024)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.IDispatch)]
		    set;
		}

		[DispId(8)]
		string ImageName
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(8)]
		    [TypeLibFunc(4)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(8)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.BStr)]
		    set;
		}

		[DispId(9)]
		ModelFinderModels Models
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(1024)]
		    [DispId(9)]
		    [return: MarshalAs(UnmanagedType.Interface)]
		    get;
		}

		[DispId(10)]
		ModelFinderResults Results
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(1024)]
		    [DispId(10)]
		    [return: MarshalAs(UnmanagedType.Interface)]
		    get;
		}

		[DispId(11)]
		bool IsPreprocessed
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(4)]
		    [DispId(11)]
		    get;
		}

		[DispId(12)]
		ModModelFinderTypeConstants ModelFinderType
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(12)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(12)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(13)]
		int MilID
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(13)]
		    [TypeLibFunc(4)]
		    get;
		}
		
		/// <summary>
		/// DISPID: 14
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void Allocate();
		
		/// <summary>
		/// DISPID: 15
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void Free();
		
		/// <summary>
		/// DISPID: 16
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void Modified([In()] int ModificationType = 0x10000000);
		
		/// <summary>
		/// DISPID: 17
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void Load([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// DISPID: 18
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void Save([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// DISPID: 19
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void Preprocess();
		
		/// <summary>
		/// DISPID: 20
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void Find();
		
		/// <summary>
		/// DISPID: 21
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void ShowPropertyPages([In()] ModPropertyPagesConstants Pages = ModPropertyPagesConstants.modAllPropertyPages, [In()] [MarshalAs(UnmanagedType.BStr)] string Caption = "", [In()] int hWndParent = 0, [In()] bool Reserved = true);
		
		/// <summary>
		/// DISPID: 22
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In()] ModInquireAndControlConstants ParamToInquire);
		
		/// <summary>
		/// DISPID: 23
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		void Control([In()] ModInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);

		[DispId(24)]
		string ScriptText
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(24)]
		    [TypeLibFunc(1088)]
		    [return: MarshalAs(UnmanagedType.BStr)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(1088)]
		    [DispId(24)]
		    [param: In]
		    [param: MarshalAs(UnmanagedType.BStr)]
		    set;
		}

		[DispId(25)]
		object Script
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [TypeLibFunc(1088)]
		    [DispId(25)]
		    [return: MarshalAs(UnmanagedType.IDispatch)]
		    get;
		}
		
		/// <summary>
		/// DISPID: 26
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
		[DispId(26)]
		bool CanChangePropertyNow([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

		[DispId(27)]
		bool TargetEdgesResultEnabled
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(27)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(27)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(28)]
		bool TargetCaching
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(28)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(28)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(29)]
		double AspectRatio
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(29)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(29)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}
		
		/// <summary>
		/// DISPID: 30
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void FindInEdgeFinderResults([In()] [MarshalAs(UnmanagedType.IDispatch)] object EdgeFinderControl);
		
		/// <summary>
		/// DISPID: 31
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		void LoadStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] ModStreamTypeConstants StreamType);
		
		/// <summary>
		/// DISPID: 32
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[TypeLibFuncAttribute(TypeLibFuncFlags.FBindable)]
		int StreamSize([In()] double Version);

		[DispId(33)]
		ModFilterModeConstants FilterMode
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(33)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(33)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(34)]
		int KernelWidth
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(34)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(34)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}

		[DispId(35)]
		int KernelDepth
		{
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(35)]
		    [TypeLibFunc(4)]
		    get;
		    [MethodImpl(MethodImplOptions.InternalCall)]
		    [DispId(35)]
		    [TypeLibFunc(4)]
		    [param: In]
		    set;
		}
		
		/// <summary>
		/// DISPID: 36
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		void SaveStream([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In()] ModStreamTypeConstants StreamType, [In()] double Version = 2.68435456e+08);
		
		/// <summary>
		/// DISPID: 37
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void UndoPreprocessing();
		
		/// <summary>
		/// DISPID: -552
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderEvents
	/// </summary>
	[ComImport()]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("1E9AED66-F28E-4E91-A16E-05FB00F29279")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface IModelFinderEvents {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 100
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		void ResultsModified();
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderEvents
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void IModelFinderEvents_ResultsModifiedEventHandler();
	
	/// <summary>
	/// TypeLibrary IModelFinderModel
	/// </summary>
	[ComImport()]
	[GuidAttribute("434D1BBC-EC93-4C96-807E-66C72936EFE6")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IModelFinderModel {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 25
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] ModDrawOperationConstants Operation);
		
		/// <summary>
		/// DISPID: 26
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void Mask([In()] [MarshalAs(UnmanagedType.IDispatch)] object MaskImage, [In()] ModMaskTypeConstants MaskType);
		
		/// <summary>
		/// DISPID: 27
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In()] ModInquireAndControlConstants ParamToInquire);
		
		/// <summary>
		/// DISPID: 28
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void Control([In()] ModInquireAndControlConstants ControlType, [In()] [MarshalAs(UnmanagedType.Struct)] object ControlValue);
		
		/// <summary>
		/// DISPID: 33
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void DefineFromImage([In()] [MarshalAs(UnmanagedType.IDispatch)] object SourceImage);
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderModels
	/// </summary>
	[ComImport()]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[DefaultMemberAttribute("Item")]
	[GuidAttribute("D08316FA-6C12-4778-BB84-E3C6B4E7C0D0")]
	public interface IModelFinderModels : IEnumerable {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 0
		/// </summary>
		/// <param name="Index"> [in] integer. </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ModelFinderModel Item([In()] int Index);
		
		/// <summary>
		/// DISPID: 2
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ModelFinderModel ItemAtLabel([In()] int UserLabel);
		
		/// <summary>
		/// DISPID: 3
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int AddImageModel([In()] [MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In()] double OffsetX = 0d, [In()] double OffsetY = 0d, [In()] double SizeX = -1d, [In()] double SizeY = -1d);
		
		/// <summary>
		/// DISPID: 4
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Remove([In()] int Index);
		
		/// <summary>
		/// DISPID: -4
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute((short)(0x40))]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// DISPID: 15
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void RemoveItemAtLabel([In()] int UserLabel);
		
		/// <summary>
		/// DISPID: 16
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		int AddCircleModel([In()] ModForegroundConstants ForegroundValue, [In()] double Radius);
		
		/// <summary>
		/// DISPID: 17
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		int AddEllipseModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width, [In()] double Height);
		
		/// <summary>
		/// DISPID: 18
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		int AddRingModel([In()] ModForegroundConstants ForegroundValue, [In()] double InnerRingRadius, [In()] double OuterRingRadius);
		
		/// <summary>
		/// DISPID: 19
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		int AddRectangleModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width, [In()] double Height);
		
		/// <summary>
		/// DISPID: 20
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		int AddSquareModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width);
		
		/// <summary>
		/// DISPID: 21
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute((short)(0x40))]
		[DispId(21)]
		int AddLineModel([In()] ModForegroundConstants ForegroundValue, [In()] double Length);
		
		/// <summary>
		/// DISPID: 22
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		int AddCrossModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width, [In()] double Height, [In()] double HorizontalThickness, [In()] double VerticalThickness);
		
		/// <summary>
		/// DISPID: 23
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		int AddDxfModel([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// DISPID: 24
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		int AddEdgeModel([In()] [MarshalAs(UnmanagedType.IDispatch)] object EdgeFinderControl, [In()] double OffsetX = 2.68435456e+08, [In()] double OffsetY = 2.68435456e+08, [In()] double SizeX = 2.68435456e+08, [In()] double SizeY = 2.68435456e+08);
		
		/// <summary>
		/// DISPID: 27
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		int AddFromMerge([In()] int FirstIndex, int SecondIndex);
		
		/// <summary>
		/// DISPID: 28
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		int AddFromResult([In()] int Index);
		
		/// <summary>
		/// DISPID: 30
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		int AddTriangleModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width, [In()] double Height);
		
		/// <summary>
		/// DISPID: 31
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		int AddDiamondModel([In()] ModForegroundConstants ForegroundValue, [In()] double Width, [In()] double Height);
		
		/// <summary>
		/// DISPID: 32
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] ModDrawModelsOperationConstants Operation);
		
		/// <summary>
		/// DISPID: 33
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		int AddAutomatic([In()] [MarshalAs(UnmanagedType.IDispatch)] object SourceImage, [In()] double MaximumHorizontalDisplacement = 2.68435456e+08, [In()] double MaximumVerticalDisplacement = 2.68435456e+08);
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderResult
	/// </summary>
	[ComImport()]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[GuidAttribute("BFDAECE5-6E2B-401F-AB12-9F61803B1085")]
	public interface IModelFinderResult {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 24
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] ModDrawOperationConstants Operation);
		
		/// <summary>
		/// DISPID: 34
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void Get([In()] ModResultTypeConstants ResultType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object UserArray);
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderResults
	/// </summary>
	[ComImport()]
	[DefaultMemberAttribute("Item")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[GuidAttribute("0A338E1C-8B26-440E-8488-7A9005141906")]
	public interface IModelFinderResults : IEnumerable {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 0
		/// </summary>
		/// <param name="Index"> [in] integer. </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ModelFinderResult Item([In()] int Index);
		
		/// <summary>
		/// DISPID: 3
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Get([In()] ModResultTypeConstants ResultType, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object UserArray);
		
		/// <summary>
		/// DISPID: 5
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void GetMultiple([In()] [MarshalAs(UnmanagedType.Struct)] object ResultIndexArray, [In()] [MarshalAs(UnmanagedType.Struct)] object ResultTypeArray, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object UserArray);
		
		/// <summary>
		/// DISPID: 7
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void Draw([In()] [MarshalAs(UnmanagedType.IDispatch)] object ImageOrGraphicContext, [In()] ModDrawResultsOperationConstants Operation);
		
		/// <summary>
		/// DISPID: -4
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute((short)(0x40))]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		#endregion
	}
	
	/// <summary>
	/// TypeLibrary IModelFinderEdgels
	/// </summary>
	[ComImport()]
	[GuidAttribute("3D136D4C-BDDB-46E8-B09F-9C43987E4CDC")]
	[DefaultMemberAttribute("Item")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IModelFinderEdgels : IEnumerable {
		
		#region Methods
		
		/// <summary>
		/// DISPID: 0
		/// </summary>
		/// <param name="Index"> [in] integer. </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ModelFinderEdgel Item([In()] int Index);
		
		/// <summary>
		/// DISPID: -4
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFuncAttribute((short)(0x40))]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		#endregion
	}
}
