/*
 * Adds list-based overloads to the partial MIL class for the Mim, M3dblob, M3ddisp and M3dgeo
 * functions. They turn IList arguments into the fixed-length arrays that the array-taking
 * overloads and MILRaw calls expect. Output paths get a length, either by asking for it first or
 * from the caller, allocate arrays of that length, let the array-based function fill them, and
 * return the arrays as IList results. Input paths copy each list into an array and clamp the count
 * to the first list's length. Most direct MILRaw wrappers call MILExceptionHandler.RegisterMILCall
 * before the native call and CheckForMILError after it.
 */
namespace Matrox.TordeTra
	{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using Matrox.TordeTra.Attributes;
	using Matrox.TordeTra.Utilities;

public partial class MIL
	{
  
  /// <summary>
  /// Float variant of MimGet that returns both output sequences as lists. The arrays behind those
  /// lists are allocated by AutoResizeMimGet, so the caller does not size anything. Passing
  /// M_DEFAULT as ArraySize asks for the length to be looked up before the real call.
  /// </summary>
  public static MIL_INT MimGet(MIL_ID ContextImId, ///< IN
                                                     Int64 GetType, ///< IN
                                                     MIL_INT ArraySize, ///< IN
                                                     out IList<float> Param1Ptr, ///< OUT
                                                     out IList<float> Param2Ptr, ///< OUT
                                                     Int64 ControlFlag) ///< IN
  {
    // The MimGet method group is converted to MimGet_Tarray<float>, so the compiler binds it to
    // the MimGet overload whose signature matches that delegate type, not to this list overload.
    return AutoResizeMimGet<float>(ContextImId, ///< IN
                                     GetType, ///< IN
                                     ArraySize, ///< IN
                                     out Param1Ptr, ///< OUT
                                     out Param2Ptr, ///< OUT
                                     ControlFlag, ///< IN
                                     MimGet);
  }
  
  /// <summary>
  /// MIL_INT variant with two list outputs. It shares the same two-step sizing and allocation as
  /// the float variant through AutoResizeMimGet&lt;MIL_INT&gt;.
  /// </summary>
  public static MIL_INT MimGet(MIL_ID ContextImId, ///< IN
                                                     Int64 GetType, ///< IN
                                                     MIL_INT ArraySize, ///< IN
                                                     out IList<MIL_INT> Param1Ptr, ///< OUT
                                                     out IList<MIL_INT> Param2Ptr, ///< OUT
                                                     Int64 ControlFlag) ///< IN
  {
    return AutoResizeMimGet<MIL_INT>(ContextImId, ///< IN
                                     GetType, ///< IN
                                     ArraySize, ///< IN
                                     out Param1Ptr, ///< OUT
                                     out Param2Ptr, ///< OUT
                                     ControlFlag, ///< IN
                                     MimGet);
  }
  
  /// <summary>
  /// MIL_INT variant where only the first output is a list and the second is a raw IntPtr. It goes
  /// through the single-array helper, which allocates one managed array instead of two.
  /// </summary>
  public static MIL_INT MimGet(MIL_ID ContextImId, ///< IN
                                                     Int64 GetType, ///< IN
                                                     MIL_INT ArraySize, ///< IN
                                                     out IList<MIL_INT> Param1Ptr, ///< OUT
                                                     IntPtr Param2Ptr, ///< OUT
                                                     Int64 ControlFlag) ///< IN
  {
    // The delegate type here is MimGet_no2nd_Tarray<MIL_INT>, which selects the MimGet overload
    // that takes an array for the first output and a non-array second argument.
    return AutoResizeMimGet_no2nd<MIL_INT>(ContextImId, ///< IN
                                     GetType, ///< IN
                                     ArraySize, ///< IN
                                     out Param1Ptr, ///< OUT
                                     Param2Ptr, ///< OUT
                                     ControlFlag, ///< IN
                                     MimGet);
  }
  
  /// <summary>
  /// Short variant with two list outputs, built on AutoResizeMimGet&lt;short&gt; exactly like the
  /// float and MIL_INT variants.
  /// </summary>
  public static MIL_INT MimGet(MIL_ID ContextImId, ///< IN
                                                     Int64 GetType, ///< IN
                                                     MIL_INT ArraySize, ///< IN
                                                     out IList<short> Param1Ptr, ///< OUT
                                                     out IList<short> Param2Ptr, ///< OUT
                                                     Int64 ControlFlag) ///< IN
  {
    return AutoResizeMimGet<short>(ContextImId, ///< IN
                                     GetType, ///< IN
                                     ArraySize, ///< IN
                                     out Param1Ptr, ///< OUT
                                     out Param2Ptr, ///< OUT
                                     ControlFlag, ///< IN
                                     MimGet);
  }
  
  
  /// <summary>
  /// Shared sizing logic for the two-list MimGet overloads. An explicit ArraySize is used as given.
  /// M_DEFAULT triggers a size query whose return value becomes the array length. Both output
  /// arrays get that same length, the typed delegate fills them, and they are handed back as the
  /// out lists, even when the delegate is skipped.
  /// </summary>
  private static MIL_INT AutoResizeMimGet<UserType>(MIL_ID ContextImId, // IN
                                                             Int64 GetType, // IN
                                                             MIL_INT ArraySize, // IN
                                                             out IList<UserType> Param1Ptr, // OUT
                                                             out IList<UserType> Param2Ptr, // OUT
                                                             Int64 ControlFlag, // IN
                                                             MimGet_Tarray<UserType> MimGetDelegate)
  {
    // doCall records whether the caller supplied the size. An explicit size of zero still reaches
    // the delegate, whereas a queried size of zero does not.
    bool doCall = true;
    // M_DEFAULT is a sentinel meaning "work out the size for me" rather than a real element count.
    if (ArraySize == (MIL_INT)M_DEFAULT)
      {
      doCall = false;
      ArraySize = (MIL_INT)0;
      // Size query: null count and null arrays are passed, the high-level data type bits are
      // removed from GetType, and the returned MIL_INT is taken as the element count. For example,
      // a return of 4 gives two 4-element arrays on the next lines.
      ArraySize = MimGet(ContextImId, // IN
                                 M_STRIP_HLVLDATATYPE(GetType), // IN
                                 (MIL_INT)M_NULL, // IN
                                 M_NULL, // IN
                                 M_NULL, // IN
                                 ControlFlag);// IN
      }
    
    // Allocated before the delegate call so the native side writes into managed memory of known
    // length. With a queried size of 0 this is an empty array.
    UserType[] param1 = new UserType[ArraySize];
    
    // The second output array always has the same length as the first, so the delegate receives
    // one ArraySize for both.
    UserType[] param2 = new UserType[ArraySize];
    
    // Stays 0 when the real call is skipped, so a queried size of 0 returns 0 together with two
    // empty lists.
    MIL_INT retVal = (MIL_INT) 0;
    // The non-short-circuit | evaluates both sides. Traced: M_DEFAULT with query result 0 gives
    // false | false, so the call is skipped. M_DEFAULT with 5 gives true, and an explicit 0 gives
    // doCall true, so both make the call.
    if (ArraySize > 0 | doCall)
      {
      // The full GetType, including its data-type bits, is passed here, unlike the size query,
      // together with the length just allocated.
      retVal = MimGetDelegate(ContextImId, // IN
                                 GetType, // IN
                                 ArraySize, // IN
                                 param1, // OUT
                                 param2, // OUT
                                 ControlFlag); // IN
      }
    
    // The arrays are returned as IList views. The out parameters are assigned on every path, so
    // callers always receive non-null lists.
    Param1Ptr = param1;
    Param2Ptr = param2;
    return retVal;
  }
  
  /// <summary>
  /// Single-list counterpart of AutoResizeMimGet. It uses the same M_DEFAULT sizing and doCall rule
  /// but allocates only param1. Its second argument to the delegate is M_NULL rather than an array.
  /// </summary>
  private static MIL_INT AutoResizeMimGet_no2nd<UserType>(MIL_ID ContextImId, // IN
                                                             Int64 GetType, // IN
                                                             MIL_INT ArraySize, // IN
                                                             out IList<UserType> Param1Ptr, // OUT
                                                             IntPtr Param2Ptr, // OUT
                                                             Int64 ControlFlag, // IN
                                                             MimGet_no2nd_Tarray<UserType> MimGetDelegate)
  {
    // Same meaning as in the two-array helper: true only when the caller gave an explicit
    // ArraySize.
    bool doCall = true;
    // Only the M_DEFAULT sentinel triggers the preliminary size query. Any other value is trusted
    // as the length.
    if (ArraySize == (MIL_INT)M_DEFAULT)
      {
      doCall = false;
      ArraySize = (MIL_INT)0;
      // As in the two-array path, GetType is stripped with M_STRIP_HLVLDATATYPE for the size
      // query only.
      ArraySize = MimGet(ContextImId, // IN
                                 M_STRIP_HLVLDATATYPE(GetType), // IN
                                 (MIL_INT)M_NULL, // IN
                                 M_NULL, // IN
                                 M_NULL, // IN
                                 ControlFlag);// IN
      }
    
    // Sized from ArraySize after any query. A queried 3 gives a 3-element array, and a queried 0
    // gives an empty one.
    UserType[] param1 = new UserType[ArraySize];
    
    MIL_INT retVal = (MIL_INT) 0;
    // Same gate as the two-array path: the call is made when the size is positive or was supplied
    // by the caller.
    if (ArraySize > 0 | doCall)
      {
      // The second output slot is passed as M_NULL, so param1 is the only managed buffer handed to
      // the native side here.
      retVal = MimGetDelegate(ContextImId, // IN
                                 GetType, // IN
                                 ArraySize, // IN
                                 param1, // OUT
                                 M_NULL, // OUT
                                 ControlFlag); // IN
      }
    
    // param1 is returned even when the delegate was skipped, so Param1Ptr is never left
    // unassigned.
    Param1Ptr = param1;
    return retVal;
  }
  

  /// <summary>
  /// Double-typed result reader. Sizing and filling are delegated to
  /// GetResultUtilities.AutoResizeGetResult, which receives the MimGetResult method group twice and
  /// the function name as a string.
  /// </summary>
  public static void MimGetResult(MIL_ID ResultImId, // IN
                                               Int64 ResultType, // IN
  out IList<double> UserArrayPtr) // OUT
  {
  // Each MimGetResult argument is bound by the compiler to the overload matching the delegate type
  // of its parameter slot, so the two arguments can refer to different overloads.
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResult, // IN
                                                       MimGetResult,
                                                       "MimGetResult");
  } 
    
  /// <summary>
  /// Float-typed counterpart of the double result reader, using the same AutoResizeGetResult
  /// pattern.
  /// </summary>
  public static void MimGetResult(MIL_ID ResultImId, // IN
                                               Int64 ResultType, // IN
  out IList<float> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResult, // IN
                                                       MimGetResult,
                                                       "MimGetResult");
  } 
    
  /// <summary>
  /// MIL_INT-typed result reader, using the same AutoResizeGetResult pattern as the double and
  /// float forms.
  /// </summary>
  public static void MimGetResult(MIL_ID ResultImId, // IN
                                               Int64 ResultType, // IN
  out IList<MIL_INT> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResult, // IN
                                                       MimGetResult,
                                                       "MimGetResult");
  } 
    
  /// <summary>
  /// Int32-typed result reader, using the same AutoResizeGetResult pattern.
  /// </summary>
  public static void MimGetResult(MIL_ID ResultImId, // IN
                                               Int64 ResultType, // IN
  out IList<Int32> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResult, // IN
                                                       MimGetResult,
                                                       "MimGetResult");
  } 
    
  /// <summary>
  /// Int64-typed result reader, using the same AutoResizeGetResult pattern.
  /// </summary>
  public static void MimGetResult(MIL_ID ResultImId, // IN
                                               Int64 ResultType, // IN
  out IList<Int64> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResult, // IN
                                                       MimGetResult,
                                                       "MimGetResult");
  } 
    
  /// <summary>
  /// Double list overload of MimGetResult1d. OffEntry and NbEntries are passed through unchanged,
  /// and GetResultUtilities.AutoResizeMimGetResult1d produces the list.
  /// </summary>
  public static void MimGetResult1d(MIL_ID ResultImId, // IN
                                              MIL_INT OffEntry, // IN
                                              MIL_INT NbEntries, // IN
                                              Int64 ResultType, // IN
  out IList<double> UserArrayPtr) // OUT
  {
  // The MimGetResult1d method group resolves to the overload that matches the delegate type
  // expected by AutoResizeMimGetResult1d for double.
  GetResultUtilities.AutoResizeMimGetResult1d(ResultImId, // IN
                                                          OffEntry, // IN
                                                          NbEntries, // IN
                                                          ResultType, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult1d);
  } 
    
  /// <summary>
  /// Float list overload of MimGetResult1d, with the same forwarding as the double form.
  /// </summary>
  public static void MimGetResult1d(MIL_ID ResultImId, // IN
                                              MIL_INT OffEntry, // IN
                                              MIL_INT NbEntries, // IN
                                              Int64 ResultType, // IN
  out IList<float> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult1d(ResultImId, // IN
                                                          OffEntry, // IN
                                                          NbEntries, // IN
                                                          ResultType, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult1d);
  } 
    
  /// <summary>
  /// MIL_INT list overload of MimGetResult1d, with the same forwarding as the double form.
  /// </summary>
  public static void MimGetResult1d(MIL_ID ResultImId, // IN
                                              MIL_INT OffEntry, // IN
                                              MIL_INT NbEntries, // IN
                                              Int64 ResultType, // IN
  out IList<MIL_INT> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult1d(ResultImId, // IN
                                                          OffEntry, // IN
                                                          NbEntries, // IN
                                                          ResultType, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult1d);
  } 
    
  /// <summary>
  /// Int32 list overload of MimGetResult1d, with the same forwarding.
  /// </summary>
  public static void MimGetResult1d(MIL_ID ResultImId, // IN
                                              MIL_INT OffEntry, // IN
                                              MIL_INT NbEntries, // IN
                                              Int64 ResultType, // IN
  out IList<Int32> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult1d(ResultImId, // IN
                                                          OffEntry, // IN
                                                          NbEntries, // IN
                                                          ResultType, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult1d);
  } 
    
  /// <summary>
  /// Int64 list overload of MimGetResult1d, with the same forwarding.
  /// </summary>
  public static void MimGetResult1d(MIL_ID ResultImId, // IN
                                              MIL_INT OffEntry, // IN
                                              MIL_INT NbEntries, // IN
                                              Int64 ResultType, // IN
  out IList<Int64> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult1d(ResultImId, // IN
                                                          OffEntry, // IN
                                                          NbEntries, // IN
                                                          ResultType, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult1d);
  } 
    
  /// <summary>
  /// Double list overload of MimGetResult2d. The four region values, ResultType and ControlFlag are
  /// forwarded to GetResultUtilities.AutoResizeMimGetResult2d, which fills the list.
  /// </summary>
  public static void MimGetResult2d(MIL_ID ResultImId, // IN
                                              MIL_INT OffsetX, // IN
                                              MIL_INT OffsetY, // IN
                                              MIL_INT SizeX, // IN
                                              MIL_INT SizeY, // IN
                                              Int64 ResultType, // IN
                                              Int64 ControlFlag, // IN
  out IList<double> UserArrayPtr) // OUT
  {
  // The out list is the last argument before the delegate, and MimGetResult2d binds to the
  // overload that matches the helper's delegate parameter for double.
  GetResultUtilities.AutoResizeMimGetResult2d(ResultImId, // IN
                                                          OffsetX, // IN
                                                          OffsetY, // IN
                                                          SizeX, // IN
                                                          SizeY, // IN
                                                          ResultType, // IN
                                                          ControlFlag, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult2d);
  } 
    
  /// <summary>
  /// Float list overload of MimGetResult2d, with the same forwarding.
  /// </summary>
  public static void MimGetResult2d(MIL_ID ResultImId, // IN
                                              MIL_INT OffsetX, // IN
                                              MIL_INT OffsetY, // IN
                                              MIL_INT SizeX, // IN
                                              MIL_INT SizeY, // IN
                                              Int64 ResultType, // IN
                                              Int64 ControlFlag, // IN
  out IList<float> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult2d(ResultImId, // IN
                                                          OffsetX, // IN
                                                          OffsetY, // IN
                                                          SizeX, // IN
                                                          SizeY, // IN
                                                          ResultType, // IN
                                                          ControlFlag, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult2d);
  } 
    
  /// <summary>
  /// MIL_INT list overload of MimGetResult2d, with the same forwarding.
  /// </summary>
  public static void MimGetResult2d(MIL_ID ResultImId, // IN
                                              MIL_INT OffsetX, // IN
                                              MIL_INT OffsetY, // IN
                                              MIL_INT SizeX, // IN
                                              MIL_INT SizeY, // IN
                                              Int64 ResultType, // IN
                                              Int64 ControlFlag, // IN
  out IList<MIL_INT> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult2d(ResultImId, // IN
                                                          OffsetX, // IN
                                                          OffsetY, // IN
                                                          SizeX, // IN
                                                          SizeY, // IN
                                                          ResultType, // IN
                                                          ControlFlag, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult2d);
  } 
    
  /// <summary>
  /// Int32 list overload of MimGetResult2d, with the same forwarding.
  /// </summary>
  public static void MimGetResult2d(MIL_ID ResultImId, // IN
                                              MIL_INT OffsetX, // IN
                                              MIL_INT OffsetY, // IN
                                              MIL_INT SizeX, // IN
                                              MIL_INT SizeY, // IN
                                              Int64 ResultType, // IN
                                              Int64 ControlFlag, // IN
  out IList<Int32> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult2d(ResultImId, // IN
                                                          OffsetX, // IN
                                                          OffsetY, // IN
                                                          SizeX, // IN
                                                          SizeY, // IN
                                                          ResultType, // IN
                                                          ControlFlag, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult2d);
  } 
    
  /// <summary>
  /// Int64 list overload of MimGetResult2d, with the same forwarding.
  /// </summary>
  public static void MimGetResult2d(MIL_ID ResultImId, // IN
                                              MIL_INT OffsetX, // IN
                                              MIL_INT OffsetY, // IN
                                              MIL_INT SizeX, // IN
                                              MIL_INT SizeY, // IN
                                              Int64 ResultType, // IN
                                              Int64 ControlFlag, // IN
  out IList<Int64> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeMimGetResult2d(ResultImId, // IN
                                                          OffsetX, // IN
                                                          OffsetY, // IN
                                                          SizeX, // IN
                                                          SizeY, // IN
                                                          ResultType, // IN
                                                          ControlFlag, // IN
                                                          out UserArrayPtr, // OUT 
                                                          MimGetResult2d);
  } 
    
  /// <summary>
  /// Double list overload of MimGetResultSingle. It uses the AutoResizeGetResult overload that
  /// takes two indices and passes Index1 and Index2 through unchanged.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<double> UserArrayPtr) // OUT
  {
  // As with MimGetResult, the method group is passed twice along with the function name, and each
  // copy binds to whichever overload its delegate slot requires.
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// Float list overload of MimGetResultSingle, with the same two-index forwarding.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<float> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// MIL_ID list overload of MimGetResultSingle. It is the only result reader in this class whose
  /// element type is MIL_ID.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<MIL_ID> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// MIL_INT list overload of MimGetResultSingle, with the same forwarding.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<MIL_INT> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// Int32 list overload of MimGetResultSingle, with the same forwarding.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<Int32> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// Int64 list overload of MimGetResultSingle, with the same forwarding.
  /// </summary>
  public static void MimGetResultSingle(MIL_ID ResultImId, // IN
                                              Int64 Index1, // IN
                                              Int64 Index2, // IN
                                              Int64 ResultType, // IN
  out IList<Int64> UserArrayPtr) // OUT
  {
  GetResultUtilities.AutoResizeGetResult(ResultImId, // IN
                                                       Index1, // IN
                                                       Index2, // IN
                                                       ResultType, // IN
                                                       out UserArrayPtr, // OUT 
                                                       MimGetResultSingle, // IN
                                                       MimGetResultSingle,
                                                       "MimGetResultSingle");
  } 
    
  /// <summary>
  /// Calling this produces a compiler warning pointing to MimProjection. EditorBrowsableState.Never
  /// keeps it out of IntelliSense listings while leaving it callable.
  /// </summary>
  [Obsolete("Use MimProjection() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void         MimProject(MIL_ID               SrcImageBufId, ///< IN
                                        MIL_ID               ProjResultImId, ///< IN
                                        Double               ProjectionAngle) ///< IN
  {  
  // Registered before the native call so that CheckForMILError afterwards can report an error
  // under the name "MimProject".
  MILExceptionHandler.RegisterMILCall();
  // The MIL_ID wrappers are unwrapped to their .id values for the raw call, while the angle is
  // passed through as is.
  MILRaw.MimProject(SrcImageBufId.id, //IN
                    ProjResultImId.id, //IN
                    ProjectionAngle); //IN
  // The string must match the function name, because it is the label this check uses for the call.
  MILExceptionHandler.CheckForMILError("MimProject");
  }
    

  /// <summary>
  /// Double overload of MimPut. It hands both input lists to AutoResizeMimPut, which turns them
  /// into arrays and settles the count before the native write.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<double> Param1Ptr, // IN
                                     IList<double> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    // The MimPut method group binds to the overload that matches MimPut_Tarray<double>, the
    // array-taking version, rather than to this list overload.
    AutoResizeMimPut<double>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
    

  /// <summary>
  /// Int64 overload of MimPut, routed through AutoResizeMimPut&lt;Int64&gt;.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<Int64> Param1Ptr, // IN
                                     IList<Int64> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    AutoResizeMimPut<Int64>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
    

  /// <summary>
  /// Int32 overload of MimPut, routed through AutoResizeMimPut&lt;Int32&gt;.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<Int32> Param1Ptr, // IN
                                     IList<Int32> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    AutoResizeMimPut<Int32>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
    

  /// <summary>
  /// Float overload of MimPut, routed through AutoResizeMimPut&lt;float&gt;.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<float> Param1Ptr, // IN
                                     IList<float> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    AutoResizeMimPut<float>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
    

  /// <summary>
  /// MIL_INT overload of MimPut, routed through AutoResizeMimPut&lt;MIL_INT&gt;.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<MIL_INT> Param1Ptr, // IN
                                     IList<MIL_INT> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    AutoResizeMimPut<MIL_INT>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
    

  /// <summary>
  /// Short overload of MimPut, routed through AutoResizeMimPut&lt;short&gt;.
  /// </summary>
  public static void MimPut(MIL_ID ContextImId, // IN
                                     Int64 PutType, // IN
                                     MIL_INT ArraySize, // IN
                                     IList<short> Param1Ptr, // IN
                                     IList<short> Param2Ptr, // IN
                                     Int64 ControlFlag) // IN
  {
    AutoResizeMimPut<short>(ContextImId, // IN
                                   PutType, // IN
                                   ArraySize, // IN
                                   Param1Ptr, // IN
                                   Param2Ptr, // IN
                                   ControlFlag, // IN
                                   MimPut);
  }
  
  
  /// <summary>
  /// Copies both input lists to arrays and passes them to the typed delegate with a count derived
  /// from Param1Ptr alone. The struct constraint limits it to value element types.
  /// </summary>
  private static void AutoResizeMimPut<UserType>(MIL_ID ContextImId, // IN
                                                           Int64 PutType, // IN
                                                           MIL_INT ArraySize, // IN
                                                           IList<UserType> Param1Ptr, // IN
                                                           IList<UserType> Param2Ptr, // IN
                                                           Int64 ControlFlag, // IN
                                                           MimPut_Tarray<UserType> MimPutDelegate) where UserType:struct
  {
    // Clamping rule: M_DEFAULT, or any value above the list length, becomes Param1Ptr.Count. For
    // example, 10 with a 6-item list sends 6, while 3 with the same list sends 3. A null Param1Ptr
    // throws at .Count.
    if (ArraySize == (MIL_INT)M_DEFAULT || ArraySize > Param1Ptr.Count)
      {
      ArraySize = Param1Ptr.Count;
      }
    
    // The whole list is copied whatever ArraySize is, so a smaller explicit count still sends the
    // full array alongside it.
    UserType[] param1 = Param1Ptr.ToArray();
    
    // Param2Ptr is copied in full as well. A null list here makes the LINQ ToArray call throw
    // ArgumentNullException before anything is sent.
    UserType[] param2 = Param2Ptr.ToArray();
    
    // No value is returned. Any result of the delegate is discarded.
    MimPutDelegate(ContextImId, // IN
                                 PutType, // IN
                                 ArraySize, // IN
                                 param1, // IN
                                 param2, // IN
                                 ControlFlag); // IN
  }
    
  /// <summary>
  /// Deprecated in favour of MimStatCalculate and hidden from the editor. The native call is
  /// bracketed by the same register and check pair used in MimProject.
  /// </summary>
  [Obsolete("Use MimStatCalculate() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MimStat(MIL_ID SrcImageBufId, // IN
                                                     MIL_ID StatResultImId, // IN
                                                     Int64 StatType, // IN
                                                     Int64 Condition, // IN
                                                     Double CondLow, // IN
                                                     Double CondHigh) // IN
  {
    // Must come before the raw call so the check on the error-check line refers to this MimStat
    // call.
    MILExceptionHandler.RegisterMILCall();
    // The two MIL_IDs are passed as their .id values. StatType, Condition and the two bounds are
    // passed through unchanged.
    MILRaw.MimStat(SrcImageBufId.id, // IN
                   StatResultImId.id, // IN
                   StatType, // IN
                   Condition, // IN
                   CondLow, // IN
                   CondHigh); // IN
    // Reports any error under the name "MimStat".
    MILExceptionHandler.CheckForMILError("MimStat");
  }
    
  /// <summary>
  /// Deprecated multi-statistic variant, also pointing to MimStatCalculate. It takes a context, a
  /// source buffer and a result object.
  /// </summary>
  [Obsolete("Use MimStatCalculate() instead.")]
  [DeprecatedVersion(1020)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static void MimStatMultiple(MIL_ID StatMultipleContextImId, // IN
                                                     MIL_ID SrcImageBufId, // IN
                                                     MIL_ID StatMultipleResultImId, // IN
                                                     Int64 ControlFlag) // IN
  {
    // Same register, call and check ordering as MimStat.
    MILExceptionHandler.RegisterMILCall();
    // All three MIL_IDs are unwrapped to .id, and ControlFlag is forwarded as given.
    MILRaw.MimStatMultiple(StatMultipleContextImId.id, // IN
                           SrcImageBufId.id, // IN
                           StatMultipleResultImId.id, // IN
                           ControlFlag); // IN
    MILExceptionHandler.CheckForMILError("MimStatMultiple");
  }
    
  /// <summary>
  /// MemoryStream form of MimStream in which the byte size is returned through a ref MIL_INT.
  /// StreamUtilities.StreamMemory does the work, receiving MimStream twice and the name for its
  /// typed delegate slots.
  /// </summary>
  public static void MimStream(ref MemoryStream MemPtrOrFileName, // INOUT
                                                     MIL_ID SysId, // IN
                                                     Int64 Operation, // IN
                                                     Int64 StreamType, // IN
                                                     Double Version, // IN
                                                     Int64 ControlFlag, // IN
                                                     ref MIL_ID ContextImIdPtr, // INOUT
                                                     ref MIL_INT SizeByteVarPtr) // OUT
  {
    // The stream, context id and size are all passed by ref, so StreamMemory can replace the
    // stream and update both the id and the size seen by the caller.
    StreamUtilities.StreamMemory(ref MemPtrOrFileName, // INOUT
                                               SysId, // IN
                                               Operation, // IN
                                               StreamType, // IN
                                               Version, // IN
                                               ControlFlag, // IN
                                               ref ContextImIdPtr, // INOUT
                                               ref SizeByteVarPtr, // OUT
                                               MimStream,
                                               MimStream,
                                               "MimStream");
  } 

  /// <summary>
  /// Same as the previous MimStream overload, except that the size destination is a raw IntPtr and
  /// is forwarded by value.
  /// </summary>
  public static void MimStream(ref MemoryStream MemPtrOrFileName, // INOUT
                                                     MIL_ID SysId, // IN
                                                     Int64 Operation, // IN
                                                     Int64 StreamType, // IN
                                                     Double Version, // IN
                                                     Int64 ControlFlag, // IN
                                                     ref MIL_ID ContextImIdPtr, // INOUT
                                                     IntPtr SizeByteVarPtr) // OUT
  {
    // The IntPtr is handed on unchanged, and the stream and context id remain ref arguments.
    StreamUtilities.StreamMemory(ref MemPtrOrFileName, // INOUT
                                               SysId, // IN
                                               Operation, // IN
                                               StreamType, // IN
                                               Version, // IN
                                               ControlFlag, // IN
                                               ref ContextImIdPtr, // INOUT
                                               SizeByteVarPtr, // OUT
                                               MimStream,
                                               MimStream,
                                               "MimStream");
  } 
    
  /// <summary>
  /// List form of MimWarpList. It copies the source lists to arrays, allocates destination arrays
  /// of NumPoints, calls the array overload and returns the filled arrays as lists.
  /// </summary>
  public static void MimWarpList(MIL_ID WarpParamBufId, // IN
                                              Int64 TransformType, // IN                                                               
                                              MIL_INT NumPoints, // INOUT
                                              IList<double> SrcCoordXArrayPtr, // IN
                                              IList<double> SrcCoordYArrayPtr, // IN
  out IList<double> DstCoordXArrayPtr, // OUT
  out IList<double> DstCoordYArrayPtr, // OUT
                                              Int64 ControlFlag) // IN
  {
  // Same clamping rule as MimPut, based on the X list only. For example, M_DEFAULT with 8 X points
  // gives 8, and 20 with 8 points gives 8.
  if (NumPoints == (MIL_INT)M_DEFAULT || NumPoints > SrcCoordXArrayPtr.Count)
    {
    NumPoints = SrcCoordXArrayPtr.Count;
    }
  // The destination X array has exactly NumPoints entries after clamping, so an empty source list
  // gives empty outputs.
  double[] dstCoordX = new double[NumPoints];
  
  // The Y destination is sized identically, keeping the two output lists parallel.
  double[] dstCoordY = new double[NumPoints];
  
  // Both source lists are copied whole with ToArray, while NumPoints tells the callee how many
  // entries to use.
  MimWarpList(WarpParamBufId, // IN
                                     TransformType, // IN
                                     NumPoints, // INOUT
                                     SrcCoordXArrayPtr.ToArray(), // IN
                                     SrcCoordYArrayPtr.ToArray(), // IN
                                     dstCoordX, // OUT
                                     dstCoordY, // OUT
                                     ControlFlag); // IN
  // Assigned only after the call returns, so if the call throws, no out list is reported to the
  // caller.
  DstCoordXArrayPtr = dstCoordX;
  DstCoordYArrayPtr = dstCoordY;
  } 

  /// <summary>
  /// Double list form of M3dblobGetResult. It returns the double produced by
  /// GetResultUtilities.AutoResizeGetResult_double along with the filled list.
  /// </summary>
  public static double  M3dblobGetResult(MIL_ID  Result3dBlobId, ///< IN
                                                               Int64  LabelOrIndex, ///< IN
                                                               Int64  ResultType, ///< IN
  out IList<double>  ResultArrayPtr) ///< OUT
  {
  // LabelOrIndex and ResultType are passed through, and M3dblobGetResult is supplied twice with
  // its name so the helper can bind each delegate slot to the matching overload.
  return GetResultUtilities.AutoResizeGetResult_double(Result3dBlobId, ///< IN
                                                                      LabelOrIndex, ///< IN
                                                                      ResultType, ///< IN
                                                                      out ResultArrayPtr, ///< OUT 
                                                                      M3dblobGetResult,
                                                                      M3dblobGetResult,
                                                                      "M3dblobGetResult");
  } 
    
  /// <summary>
  /// Float list form, returning the helper's double result in the same way.
  /// </summary>
  public static double  M3dblobGetResult(MIL_ID  Result3dBlobId, ///< IN
                                                               Int64  LabelOrIndex, ///< IN
                                                               Int64  ResultType, ///< IN
  out IList<float>  ResultArrayPtr) ///< OUT
  {
  return GetResultUtilities.AutoResizeGetResult_double(Result3dBlobId, ///< IN
                                                                      LabelOrIndex, ///< IN
                                                                      ResultType, ///< IN
                                                                      out ResultArrayPtr, ///< OUT 
                                                                      M3dblobGetResult,
                                                                      M3dblobGetResult,
                                                                      "M3dblobGetResult");
  } 
    
  /// <summary>
  /// MIL_INT list form, forwarding to the same helper.
  /// </summary>
  public static double  M3dblobGetResult(MIL_ID  Result3dBlobId, ///< IN
                                                               Int64  LabelOrIndex, ///< IN
                                                               Int64  ResultType, ///< IN
  out IList<MIL_INT>  ResultArrayPtr) ///< OUT
  {
  return GetResultUtilities.AutoResizeGetResult_double(Result3dBlobId, ///< IN
                                                                      LabelOrIndex, ///< IN
                                                                      ResultType, ///< IN
                                                                      out ResultArrayPtr, ///< OUT 
                                                                      M3dblobGetResult,
                                                                      M3dblobGetResult,
                                                                      "M3dblobGetResult");
  } 
    
  /// <summary>
  /// Int32 list form, forwarding to the same helper.
  /// </summary>
  public static double  M3dblobGetResult(MIL_ID  Result3dBlobId, ///< IN
                                                               Int64  LabelOrIndex, ///< IN
                                                               Int64  ResultType, ///< IN
  out IList<Int32>  ResultArrayPtr) ///< OUT
  {
  return GetResultUtilities.AutoResizeGetResult_double(Result3dBlobId, ///< IN
                                                                      LabelOrIndex, ///< IN
                                                                      ResultType, ///< IN
                                                                      out ResultArrayPtr, ///< OUT 
                                                                      M3dblobGetResult,
                                                                      M3dblobGetResult,
                                                                      "M3dblobGetResult");
  } 
    
  /// <summary>
  /// Int64 list form, forwarding to the same helper.
  /// </summary>
  public static double  M3dblobGetResult(MIL_ID  Result3dBlobId, ///< IN
                                                               Int64  LabelOrIndex, ///< IN
                                                               Int64  ResultType, ///< IN
  out IList<Int64>  ResultArrayPtr) ///< OUT
  {
  return GetResultUtilities.AutoResizeGetResult_double(Result3dBlobId, ///< IN
                                                                      LabelOrIndex, ///< IN
                                                                      ResultType, ///< IN
                                                                      out ResultArrayPtr, ///< OUT 
                                                                      M3dblobGetResult,
                                                                      M3dblobGetResult,
                                                                      "M3dblobGetResult");
  } 

  /// <summary>
  /// String inquiry in two steps: first a length query, then, only if the length is positive, a raw
  /// call that writes the text into UserVarPtr after its capacity has been raised.
  /// </summary>
  public static Int64  M3ddispInquire(MIL_ID     Display3dId, ///< IN
                                            Int64     InquireType, ///< IN
  StringBuilder  UserVarPtr) ///< OUT
  {
    // Offset added to InquireType to turn the same inquiry into the length request made on the
    // next lines.
    const Int64 M_STRING_SIZE_MIL_INT = 5497558138880;
    // Starts at 0, so if the query leaves it untouched the text fetch below is skipped.
    MIL_INT length = 0;
    // Calls the M3ddispInquire overload that takes a ref MIL_INT, which returns the length through
    // length.
    Int64 ret = M3ddispInquire(Display3dId, // IN
                               InquireType + M_STRING_SIZE_MIL_INT, // IN
                               ref length); // OUT
    // A zero or negative length skips the fetch, and the method returns the query's return value
    // with UserVarPtr unchanged.
    if(length > 0)
      {
      // EnsureCapacity only grows the builder. For a length of 12, capacity becomes at least 12 so
      // the native call has room to write.
      UserVarPtr.EnsureCapacity((Int32)length);
      MILExceptionHandler.RegisterMILCall();
      // The second call uses the unmodified InquireType, and its return value replaces the one
      // from the length query.
      ret = MILRaw.M3ddispInquire(Display3dId.id, // IN
                                  InquireType, // IN
                                  UserVarPtr); // OUT
      // Checked under the name "M3ddispInquire", matching the RegisterMILCall just before the raw
      // call.
      MILExceptionHandler.CheckForMILError("M3ddispInquire");
      }
    // Returns the text call's result when it ran, otherwise the length query's result.
    return ret;
  } 

  /// <summary>
  /// Forwards one display event and its coordinates, value, key state and user value to
  /// MILRaw.M3ddispMessage, bracketed by the register and check calls.
  /// </summary>
  public static void M3ddispMessage(MIL_ID      DispId, ///< IN
                                         Int64      EventType, ///< IN
                                         Int64      MousePositionX, ///< IN
                                         Int64      MousePositionY, ///< IN
                                         Int64      EventValue, ///< IN
                                         Int64      CombinationKeys, ///< IN
                                         Int64      UserValue) ///< IN
  {  
  MILExceptionHandler.RegisterMILCall();
  // DispId is passed directly rather than as DispId.id as in the other wrappers.
  MILRaw.M3ddispMessage(DispId, // IN
                        EventType, // IN
                        MousePositionX, // IN
                        MousePositionY, // IN
                        EventValue, // IN
                        CombinationKeys, // IN
                        UserValue); // IN
  // Reports any error under the name "M3ddispMessage".
  MILExceptionHandler.CheckForMILError("M3ddispMessage");
  }

        /// <summary>
        /// Evaluates the geometry.
        /// </summary>
        /// <param name="Geometry3dgeoId">
        /// Identifier of the geometry.
        /// </param>
        /// <param name="Operation">
        /// Geometry evaluation type to be used for the curve evaluation.
        /// </param>
        /// <param name="NumPoints">
        /// Number of points to use in the geometry evaluation.
        /// </param>
        /// <param name="SrcCoordArrayPtr">
        /// Input parameters (source) of the evaluation.
        /// </param>
        /// <param name="Dst1CoordArrayPtr">
        /// Array of 1st-dimension coordinates of the evaluated geometrical object.
        /// </param>
        /// <param name="Dst2CoordArrayPtr">
        /// Array of 2nd-dimension coordinates of the evaluated geometrical object.
        /// </param>
        /// <param name="ControlFlag">
        /// Controls various option of the function.
        /// </param>
        /// <returns>
        /// Number of curve points evaluated.
        /// </returns>
        public static MIL_INT M3dgeoEvalCurve(
            MIL_ID Geometry3dgeoId,
            Int64 Operation,
            MIL_INT NumPoints,
            IList<double> SrcCoordArrayPtr,
            out IList<double> Dst1CoordArrayPtr,
            out IList<double> Dst2CoordArrayPtr,
            Int64 ControlFlag)
        {
            // The output length comes from determineSize, given the operation, the requested point
            // count and the number of source values, rather than from NumPoints alone.
            MIL_INT size = determineSize(Operation, NumPoints, SrcCoordArrayPtr.Count);

            // Both destination arrays share the determined size, so the two returned lists always
            // have equal length.
            double[] dst1CoordValues = new double[size];
            double[] dst2CoordValues = new double[size];
            // Goes straight to MILRaw. NumPoints is unwrapped with .value, the id with .id, and
            // the source list is copied to an array.
            MIL_INT retVal = MILRaw.M3dgeoEvalCurve(
                Geometry3dgeoId.id,
                Operation,
                NumPoints.value,
                SrcCoordArrayPtr.ToArray(),
                dst1CoordValues,
                dst2CoordValues,
                ControlFlag);

            // The filled arrays become the out lists once the native call has returned.
            Dst1CoordArrayPtr = dst1CoordValues;
            Dst2CoordArrayPtr = dst2CoordValues;

            // The native return value is passed back unchanged to the caller.
            return retVal;
        }
    
  }
  }
