namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// TypeLibType 4176 marks this a dual, dispatchable interface; member order must match the type
	/// library vtable, so do not reorder or insert members.
	/// </summary>
	[Guid("B3886F72-0A70-4B52-A95E-DF84F2DC0B8B"), ComImport, TypeLibType(4176)]
	public interface ISystemControl : ISystem
	{
		/// <summary>
		/// The setter and getter share DispId 17 as the two halves of one property; both must keep
		/// the same id.
		/// </summary>
		[DispId(17), TypeLibFunc((short)1088)]
		void Name_Deprecated([In, MarshalAs(UnmanagedType.BStr)] string retval);

		[DispId(17), TypeLibFunc((short)1088)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Name_Deprecated();

		[DispId(23)]
		void Free();
		
		[DispId(24)]
		void Allocate();
		
		/// <summary>
		/// The result arrives as a VARIANT, so callers must cast it to the type the inquired
		/// parameter yields.
		/// </summary>
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Inquire([In] SysInquireAndControlConstants ParamToInquire);
		
		[DispId(26)]
		void Control([In] SysInquireAndControlConstants ControlType, [In, MarshalAs(UnmanagedType.Struct)] object ControlFlag);
		
		/// <summary>
		/// Passing no argument sends the default modification type 268435456.
		/// </summary>
		[DispId(27)]
		void Modified([In] int ModificationType = 268435456);
		
		/// <summary>
		/// Defaults mirror the type library's optional parameters; a zero parent handle gives the
		/// pages no owner window.
		/// </summary>
		[DispId(32)]
		void ShowPropertyPages([In] SysPropertyPagesConstants Pages = SysPropertyPagesConstants.sysAllPropertyPages, [In, MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
		
		[DispId(35), TypeLibFunc((short)64)]
		bool CanChangePropertyNow([In, MarshalAs(UnmanagedType.BStr)] string PropertyName);

		[DispId(45)]
		SysUserBitValueConstants InquireUserBits([In] SysUserBitOperationConstants UserBitOperation, [In] uint Bit);
		
		[DispId(46)]
		void ControlUserBits([In] SysUserBitOperationConstants UserBitOperation, [In] uint Bit, [In] SysUserBitValueConstants Value);

		/// <summary>
		/// Mask selects which bits are read; the result holds one bit per user bit, so only the low
		/// 32 can be addressed.
		/// </summary>
		[DispId(47)]
		int InquireUserBitsWithMask([In] SysUserBitOperationConstants UserBitOperation, [In] int Mask);

		[DispId(48)]
		void ControlUserBitsWithMask([In] SysUserBitOperationConstants UserBitOperation, [In] int Mask, [In] int Value);

		[DispId(49), TypeLibFunc((short)4)]
		int UserBitsCount([In] SysUserBitTypeConstants UserBitType);

		[DispId(-552)]
		void AboutBox();
	}
}
