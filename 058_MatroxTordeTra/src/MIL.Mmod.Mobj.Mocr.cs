/*
 * Wraps the MILRaw entry points of the Mmod, Mobj and Mocr families as static overloads on the
 * partial MIL class. MIL_ID and MIL_INT arguments are unwrapped to their id and value fields
 * before each raw call. Every wrapper follows the same sequence:
 * MILExceptionHandler.RegisterMILCall, then the raw call, then CheckForMILError with the
 * function's name. Allocating and restoring overloads record the new identifier with
 * MILAllocationVerifier after the check, and the free wrappers remove it before the raw free.
 * MIL_INT[] and MIL_ID[] overloads go through converter objects whose CopyBack runs after the
 * check.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrox.TordeTra
{
	/// <summary>
	/// Contains all MIL C functions as .Net static methods. Refer to the MIL C documentation for function descriptions.
	/// </summary>
	public partial class MIL
	{
		#region MmodGetResult
        
        #pragma warning disable 3002
        /// <summary>
        /// Overload for a caller array of MIL_INT. The raw call cannot write into that array
        /// directly, so the values pass through a temporary int array held by the converter.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, Int64 ResultType, MIL_INT[] ResultArrayPtr)
        #pragma warning restore 3002
		{
			// Convert MIL_INT[] to int[]
			MIL_INTArrayToIntArrayConverter ResultArrayPtrConverter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);

			// Each wrapper calls this immediately before its raw call and calls CheckForMILError
			// immediately after, with nothing else between. New overloads should keep that
			// pairing.
			MILExceptionHandler.RegisterMILCall();
			// The raw call fills the converter's IntArray, not ResultArrayPtr itself. ResultIndex
			// is unwrapped to its value field, and ResultType passes through unchanged.
			MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtrConverter.IntArray);
			// Each wrapper passes its own MIL function name here, so the name given to the check
			// matches the public method.
			MILExceptionHandler.CheckForMILError("MmodGetResult");

			// Copies what the raw call wrote into the temporary int array back into the caller's
			// MIL_INT[]. It runs only if the error check before it returns, and without it the
			// caller's array would not see the results.
			ResultArrayPtrConverter.CopyBack();
		}

        #pragma warning disable 3002
        /// <summary>
        /// Pass-through overload. The raw call writes straight into the unmanaged memory behind
        /// ResultArrayPtr with no conversion or copy, so that memory must be large enough for
        /// whatever ResultType produces.
        /// </summary>
        public static void MmodGetResult(MIL_ID ResultId, MIL_INT ResultIndex, Int64 ResultType, IntPtr ResultArrayPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodGetResult(ResultId.id, ResultIndex.value, ResultType, ResultArrayPtr);
			MILExceptionHandler.CheckForMILError("MmodGetResult");
		}


		#endregion

		#region MmodInquire
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,ref Double UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The returned MIL_INT is whatever the raw call returns, handed back unchanged after
			// the error check. The ref double is written directly by the raw call.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,ref Int32 UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Same sequence as the Double overload. Only the type of the ref target differs, and
			// the raw call picks the matching signature by argument type.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,ref Int64 UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// A 64-bit ref target for inquiries whose answer does not fit the 32-bit overload.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,ref MIL_ID UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Passing ref UserVarPtr.id lets the raw call write straight into the caller's MIL_ID
			// field, so no temporary or copy-back is needed for a single identifier.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,ref MIL_INT UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// As with MIL_ID, the ref goes to the value field inside the caller's MIL_INT, so the
			// struct is updated in place.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Array in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,Double[]UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Double[] is handed over as is because its element type already matches what the raw
			// call takes. The array must be big enough for the number of values InquireType
			// returns.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Array in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,Int32[]UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Int32[] also needs no converter; the raw call writes directly into the caller's
			// array.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Array in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,Int64[]UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Int64[] is passed directly, like the Double and Int32 arrays.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Array in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,MIL_ID[]UserVarPtr)
        #pragma warning restore 3002
		{
			// Convert MIL_ID[] to int[]
			MIL_IDArrayToIntArrayConverter UserVarPtrConverter = new MIL_IDArrayToIntArrayConverter(UserVarPtr);

			// The converter was built before this bracket opened. The raw call below receives only
			// its IntArray, never the caller's MIL_ID[].
			MILExceptionHandler.RegisterMILCall();
			// ContextOrResultId and Index are unwrapped to id and value. The converter's int array
			// receives the identifiers the raw call returns.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtrConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MmodInquire");

			// Writes the identifiers from the temporary int array back into the caller's MIL_ID[].
			// This must come after the raw call, and it is reached only when the error check
			// returns.
			UserVarPtrConverter.CopyBack();
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Array in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,MIL_INT[]UserVarPtr)
        #pragma warning restore 3002
		{
			// Convert MIL_INT[] to int[]
			MIL_INTArrayToIntArrayConverter UserVarPtrConverter = new MIL_INTArrayToIntArrayConverter(UserVarPtr);

			// Same converter sequence as the MIL_ID[] overload, applied to MIL_INT elements.
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtrConverter.IntArray);
			MILExceptionHandler.CheckForMILError("MmodInquire");

			// CopyBack after the check moves the raw results into the caller's MIL_INT[]. Skipping
			// it would leave the caller's array without them.
			UserVarPtrConverter.CopyBack();
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType)
        #pragma warning restore 3002
		{
			// Overload with no output argument, for inquiries whose answer is taken from the
			// return value alone.
			MILExceptionHandler.RegisterMILCall();
			// IntPtr.Zero tells the raw call there is no output location, so retVal is the only
			// place the inquired information can arrive.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, System.IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}
        
        /// <param name="ContextOrResultId">Context or result identifier.</param>
        /// <param name="Index">Target index or MIL_DEFAULT.</param>
        /// <param name="InquireType">Type of information to inquire.</param>
		/// <param name="UserVarPtr">Variable in which to put the inquired information.</param>
        #pragma warning disable 3002
		public static MIL_INT MmodInquire(MIL_ID ContextOrResultId,MIL_INT Index,Int64 InquireType,IntPtr UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Caller-owned unmanaged memory is passed through untouched. Sizing it for InquireType
			// is the caller's responsibility.
			MIL_INT retVal = MILRaw.MmodInquire(ContextOrResultId.id, Index.value, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MmodInquire");
			return retVal;
		}


		#endregion

		#region MmodMask
        
        #pragma warning disable 3002
		public static void MmodMask(MIL_ID ContextId,MIL_INT Index, MIL_ID MaskBufferId,Int64 MaskType,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// ContextId, Index and MaskBufferId are unwrapped to their id and value fields.
			// MaskType and ControlFlag pass through as 64-bit values.
			MILRaw.MmodMask(ContextId.id, Index.value, MaskBufferId.id, MaskType, ControlFlag);
			MILExceptionHandler.CheckForMILError("MmodMask");
		}


		#endregion

		#region MmodPreprocess
        
        #pragma warning disable 3002
		public static void MmodPreprocess(MIL_ID ContextId,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Only the context identifier and ControlFlag reach the raw call, and nothing is
			// returned.
			MILRaw.MmodPreprocess(ContextId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MmodPreprocess");
		}


		#endregion

		#region MmodRestore
        
        #pragma warning disable 3002
		/// <summary>
		/// Restores a context from a named file. The new identifier comes back both as the return
		/// value and through ContextIdPtr, whose id field the raw call writes.
		/// </summary>
		public static MIL_ID MmodRestore(String FileName,MIL_ID SystemId,Int64 ControlFlag,ref MIL_ID ContextIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// ref ContextIdPtr.id lets the raw call store the identifier directly in the caller's
			// MIL_ID.
			MIL_ID retVal = MILRaw.MmodRestore(FileName, SystemId.id, ControlFlag, ref ContextIdPtr.id);
			MILExceptionHandler.CheckForMILError("MmodRestore");
		    // Only the returned identifier is registered with the allocation verifier, and only
		    // once the error check has returned. A restore that fails the check is never recorded.
		    MILAllocationVerifier.Add(retVal);
		    return retVal;
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Variant where FileName is a MIL_INT. Its value field is passed in place of a string, and
		/// tracking is the same as in the String overload.
		/// </summary>
		public static MIL_ID MmodRestore(MIL_INT FileName,MIL_ID SystemId,Int64 ControlFlag,ref MIL_ID ContextIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MmodRestore(FileName.value, SystemId.id, ControlFlag, ref ContextIdPtr.id);
			MILExceptionHandler.CheckForMILError("MmodRestore");
            // Registration happens after the check, as in every allocating wrapper here, so the
            // matching free can later remove the identifier.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


		#endregion

		#region MmodSave
        
        #pragma warning disable 3002
		/// <summary>
		/// Saves ContextId under FileName. Nothing is allocated, so the allocation verifier is not
		/// involved.
		/// </summary>
		public static void MmodSave(String FileName,MIL_ID ContextId,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodSave(FileName, ContextId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MmodSave");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// MIL_INT form of the file name argument; its value field is forwarded instead of a
		/// string.
		/// </summary>
		public static void MmodSave(MIL_INT FileName,MIL_ID ContextId,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodSave(FileName.value, ContextId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("MmodSave");
		}


		#endregion

		#region MmodStream
        
        #pragma warning disable 3002
		/// <summary>
		/// Stream wrapper with a String source or target and a ref size. Operation selects the
		/// action, and both ContextModIdPtr and SizeByteVarPtr are written through their id and
		/// value fields.
		/// </summary>
		public static void MmodStream(String MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,ref MIL_INT SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The raw call may replace ContextModIdPtr.id, which is why registration below reads
			// the parameter after this call rather than before.
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MmodStream");
		    // Only a restore creates a new object that must be tracked. Any other Operation value
		    // leaves the allocation verifier unchanged.
		    if (Operation == MIL.M_RESTORE)
		    {
		        // Registers the identifier the raw call just wrote into ContextModIdPtr. This
		        // overload has no return value to register instead.
		        MILAllocationVerifier.Add(ContextModIdPtr);
		    }
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Same as the previous overload, except the size output is caller-supplied memory (or
		/// IntPtr.Zero) rather than a ref MIL_INT.
		/// </summary>
		public static void MmodStream(String MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,IntPtr SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MmodStream");
            // The M_RESTORE test is repeated in every MmodStream overload so restored contexts are
            // tracked whatever the argument types.
            if (Operation == MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextModIdPtr);
            }
        }
        
        #pragma warning disable 3002
		/// <summary>
		/// MemPtrOrFileName is a 64-bit integer here and is forwarded unchanged to the raw call.
		/// </summary>
		public static void MmodStream(Int64 MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,ref MIL_INT SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MmodStream");
		    if (Operation == MIL.M_RESTORE)
		    {
		        MILAllocationVerifier.Add(ContextModIdPtr);
		    }
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Int64 source with an IntPtr size output. Restore tracking is the same as in the other
		/// stream overloads.
		/// </summary>
		public static void MmodStream(Int64 MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,IntPtr SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MmodStream");
            if (Operation == MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextModIdPtr);
            }
        }
        
        #pragma warning disable 3002
		/// <summary>
		/// Byte[] source. The managed array is handed to the raw call as the stream memory.
		/// </summary>
		public static void MmodStream(Byte[] MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,ref MIL_INT SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("MmodStream");
		    // Registration depends only on Operation, not on which buffer form was used, so a
		    // Byte[] restore is tracked like a file restore.
		    if (Operation == MIL.M_RESTORE)
		    {
		        MILAllocationVerifier.Add(ContextModIdPtr);
		    }
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Byte[] source with an IntPtr size output. Otherwise identical to the ref MIL_INT
		/// version.
		/// </summary>
		public static void MmodStream(Byte[] MemPtrOrFileName,MIL_ID SysId,Int64 Operation,Int64 StreamType,Double Version,Int64 ControlFlag,ref MIL_ID ContextModIdPtr,IntPtr SizeByteVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MmodStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextModIdPtr.id, SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("MmodStream");
            if (Operation == MIL.M_RESTORE)
            {
                MILAllocationVerifier.Add(ContextModIdPtr);
            }
        }


		#endregion
		#region MobjAlloc
        
        #pragma warning disable 3002
		/// <summary>
		/// Allocates an object of ObjectType on SysId. The identifier arrives as the return value
		/// and also through ObjIdPtr.id.
		/// </summary>
		public static MIL_ID MobjAlloc(MIL_ID SysId,Int64 ObjectType,Int64 InitFlag,ref MIL_ID ObjIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MobjAlloc(SysId.id, ObjectType, InitFlag, ref ObjIdPtr.id);
			MILExceptionHandler.CheckForMILError("MobjAlloc");
            // The returned identifier is added to the allocation verifier only after the check, so
            // MobjFree has a matching entry to remove.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }
        
        #pragma warning disable 3002
		/// <summary>
		/// IntPtr form of the identifier output, for callers that pass unmanaged memory or
		/// IntPtr.Zero instead of a MIL_ID.
		/// </summary>
		public static MIL_ID MobjAlloc(MIL_ID SysId,Int64 ObjectType,Int64 InitFlag,IntPtr ObjIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MobjAlloc(SysId.id, ObjectType, InitFlag, ObjIdPtr);
			MILExceptionHandler.CheckForMILError("MobjAlloc");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


		#endregion

		#region MobjControl
        
        #pragma warning disable 3002
		/// <summary>
		/// Numeric control value passed as a Double.
		/// </summary>
		public static void MobjControl(MIL_ID ObjectId,Int64 ControlType,Double ControlValue)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MobjControl(ObjectId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MobjControl");
		}
        
        #pragma warning disable 3002
		public static void MobjControl(MIL_ID ObjectId,Int64 ControlType,String ControlValue)
        #pragma warning restore 3002
		{
			// Pins the string so its character data cannot move while the raw call reads it
			// through the address taken below.
			GCHandle ControlValuePinnedHandle = GCHandle.Alloc(ControlValue, GCHandleType.Pinned);

			// The try/finally ensures the pinned handle is released even if the raw call throws.
			try 
			{
				MILExceptionHandler.RegisterMILCall();
				// The raw call receives the pinned string's address converted to a 64-bit integer,
				// not the string itself.
				MILRaw.MobjControl(ObjectId.id, ControlType, ControlValuePinnedHandle.AddrOfPinnedObject().ToInt64());
			}
			finally
			{
				// Releases the pin. After this point the address passed above must not be used
				// again.
				ControlValuePinnedHandle.Free();
			}

			// The error check runs only after the handle has been freed, outside the try block, so
			// the pin is never held while the check runs.
			MILExceptionHandler.CheckForMILError("MobjControl");
		}
        
        #pragma warning disable 3002
		public static void MobjControl(MIL_ID ObjectId,Int64 ControlType,MIL_INT ControlValue)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Integer control value; the MIL_INT is unwrapped to its value field.
			MILRaw.MobjControl(ObjectId.id, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MobjControl");
		}


		#endregion

		#region MobjFree
        
        public static void MobjFree(MIL_ID ObjId)
		{
			// The identifier is removed from the allocation verifier before the raw free runs. It
			// is therefore untracked even if the free then reports an error.
			MILAllocationVerifier.Remove(ObjId);
			MILExceptionHandler.RegisterMILCall();
			// Raw free of the identifier.
			MILRaw.MobjFree(ObjId.id);
			MILExceptionHandler.CheckForMILError("MobjFree");
		}


		#endregion

		#region MobjGetHookInfo
        
        #pragma warning disable 3002
		public static MIL_INT MobjGetHookInfo(MIL_ID EventId,Int64 InfoType,ref MIL_ID UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The raw call writes the identifier into the caller's MIL_ID through its id field.
			// The MIL_INT return is passed back after the check.
			MIL_INT retVal = MILRaw.MobjGetHookInfo(EventId.id, InfoType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MobjGetHookInfo");
			return retVal;
		}


		#endregion

		#region MobjHookFunction
        
		/// <summary>
		/// Installs HookHandlerPtr on ObjectId. The delegate is marshalled to native code, so the
		/// caller must keep it referenced for as long as the hook may fire, or the garbage
		/// collector can reclaim it.
		/// </summary>
		public static void MobjHookFunction(MIL_ID ObjectId,MIL_INT HookType,MIL_OBJ_HOOK_FUNCTION_PTR HookHandlerPtr,IntPtr UserDataPtr)
		{
			MILExceptionHandler.RegisterMILCall();
			// UserDataPtr is handed to the raw call unchanged, and HookType is unwrapped to its
			// value field.
			MILRaw.MobjHookFunction(ObjectId.id, HookType.value, HookHandlerPtr, UserDataPtr);
			MILExceptionHandler.CheckForMILError("MobjHookFunction");
		}


		#endregion

		#region MobjInquire
        
        #pragma warning disable 3002
		public static MIL_INT MobjInquire(MIL_ID ObjectId,Int64 InquireType,ref Int64 UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// A 64-bit ref target that the raw call writes directly.
			MIL_INT retVal = MILRaw.MobjInquire(ObjectId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MobjInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MobjInquire(MIL_ID ObjectId,Int64 InquireType,ref MIL_INT UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The ref goes to the MIL_INT's value field, so the caller's struct is updated in
			// place.
			MIL_INT retVal = MILRaw.MobjInquire(ObjectId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MobjInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// No output argument; the inquired answer is read from the return value only.
		/// </summary>
		public static MIL_INT MobjInquire(MIL_ID ObjectId,Int64 InquireType)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// IntPtr.Zero signals that no output location is supplied.
			MIL_INT retVal = MILRaw.MobjInquire(ObjectId.id, InquireType, System.IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MobjInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MobjInquire(MIL_ID ObjectId,Int64 InquireType,IntPtr UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// Caller-owned memory is passed through unchanged.
			MIL_INT retVal = MILRaw.MobjInquire(ObjectId.id, InquireType, UserVarPtr);
			MILExceptionHandler.CheckForMILError("MobjInquire");
			return retVal;
		}


		#endregion

		#region MobjMessageRead
        
        #pragma warning disable 3002
        /// <summary>
        /// Reads a message into the caller's MessagePtr. MessageInSize is forwarded unchanged with
        /// it, and the out size, tag and status are written back through their refs.
        /// </summary>
        public static Int64 MobjMessageRead(MIL_ID MessageId, Byte[] MessagePtr, Int64 MessageInSize, ref Int64 MessageOutSizePtr, ref Int64 MessageTagPtr, ref Int64 StatusPtr, Int64 OperationFlag)
        #pragma warning restore 3002
        {
            MILExceptionHandler.RegisterMILCall();
            // The 64-bit return value comes straight from the raw call and is returned after the
            // check.
            Int64 retVal = MILRaw.MobjMessageRead(MessageId.id, MessagePtr, MessageInSize, ref MessageOutSizePtr, ref MessageTagPtr, ref StatusPtr, OperationFlag);
            MILExceptionHandler.CheckForMILError("MobjMessageRead");
            return retVal;
		}


		#endregion

		#region MobjMessageWrite
        
        #pragma warning disable 3002
        /// <summary>
        /// Sends MessageSize and MessageTag with the caller's byte array to the raw call. Nothing
        /// is returned.
        /// </summary>
        public static void MobjMessageWrite(MIL_ID MessageId, Byte[] MessagePtr, Int64 MessageSize, Int64 MessageTag,Int64 OperationFlag)
        #pragma warning restore 3002
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MobjMessageWrite(MessageId.id, MessagePtr, MessageSize, MessageTag, OperationFlag);
            MILExceptionHandler.CheckForMILError("MobjMessageWrite");
        }


		#endregion

		#region MocrAllocFont
        
        #pragma warning disable 3002
		/// <summary>
		/// Each MIL_INT sizing argument is unwrapped to its value field in the same order before
		/// the raw call. The new font context is returned and also written through
		/// FontContextOcrIdPtr.id.
		/// </summary>
		public static MIL_ID MocrAllocFont(MIL_ID SystemId,Int64 FontType,MIL_INT CharNumber,MIL_INT CharCellSizeX,MIL_INT CharCellSizeY,MIL_INT CharOffsetX,MIL_INT CharOffsetY,MIL_INT CharSizeX,MIL_INT CharSizeY,MIL_INT CharThickness,MIL_INT StringLength,Int64 InitFlag,ref MIL_ID FontContextOcrIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MocrAllocFont(SystemId.id, FontType, CharNumber.value, CharCellSizeX.value, CharCellSizeY.value, CharOffsetX.value, CharOffsetY.value, CharSizeX.value, CharSizeY.value, CharThickness.value, StringLength.value, InitFlag, ref FontContextOcrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MocrAllocFont");
            // The font context is tracked only after the error check, and MocrFree later removes
            // it.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }
        
        #pragma warning disable 3002
		/// <summary>
		/// IntPtr form of the identifier output. Otherwise the same as the ref MIL_ID overload,
		/// including tracking.
		/// </summary>
		public static MIL_ID MocrAllocFont(MIL_ID SystemId,Int64 FontType,MIL_INT CharNumber,MIL_INT CharCellSizeX,MIL_INT CharCellSizeY,MIL_INT CharOffsetX,MIL_INT CharOffsetY,MIL_INT CharSizeX,MIL_INT CharSizeY,MIL_INT CharThickness,MIL_INT StringLength,Int64 InitFlag,IntPtr FontContextOcrIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MocrAllocFont(SystemId.id, FontType, CharNumber.value, CharCellSizeX.value, CharCellSizeY.value, CharOffsetX.value, CharOffsetY.value, CharSizeX.value, CharSizeY.value, CharThickness.value, StringLength.value, InitFlag, FontContextOcrIdPtr);
			MILExceptionHandler.CheckForMILError("MocrAllocFont");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


		#endregion

		#region MocrAllocResult
        
        #pragma warning disable 3002
		/// <summary>
		/// Allocates a result object on SystemId. Returned and ref identifiers come from the same
		/// raw call.
		/// </summary>
		public static MIL_ID MocrAllocResult(MIL_ID SystemId,Int64 InitFlag,ref MIL_ID ResultOcrIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MocrAllocResult(SystemId.id, InitFlag, ref ResultOcrIdPtr.id);
			MILExceptionHandler.CheckForMILError("MocrAllocResult");
            // Tracking mirrors the font allocation, so MocrFree can remove either kind of
            // identifier.
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }
        
        #pragma warning disable 3002
		public static MIL_ID MocrAllocResult(MIL_ID SystemId,Int64 InitFlag,IntPtr ResultOcrIdPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_ID retVal = MILRaw.MocrAllocResult(SystemId.id, InitFlag, ResultOcrIdPtr);
			MILExceptionHandler.CheckForMILError("MocrAllocResult");
            MILAllocationVerifier.Add(retVal);
            return retVal;
        }


		#endregion

		#region MocrCalibrateFont
        
        #pragma warning disable 3002
		/// <summary>
		/// The String argument and the six Double bounds and steps are forwarded unchanged.
		/// Operation is passed as a 64-bit value.
		/// </summary>
		public static void MocrCalibrateFont(MIL_ID ImageBufId,MIL_ID FontContextOcrId,String String,Double TargetCharSizeXMin,Double TargetCharSizeXMax,Double TargetCharSizeXStep,Double TargetCharSizeYMin,Double TargetCharSizeYMax,Double TargetCharSizeYStep,Int64 Operation)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrCalibrateFont(ImageBufId.id, FontContextOcrId.id, String, TargetCharSizeXMin, TargetCharSizeXMax, TargetCharSizeXStep, TargetCharSizeYMin, TargetCharSizeYMax, TargetCharSizeYStep, Operation);
			MILExceptionHandler.CheckForMILError("MocrCalibrateFont");
		}


		#endregion

		#region MocrControl
        
        #pragma warning disable 3002
		/// <summary>
		/// Double control value for a font context or result identifier.
		/// </summary>
		public static void MocrControl(MIL_ID FontContextOrResultOcrId,Int64 ControlType,Double ControlValue)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrControl(FontContextOrResultOcrId.id, ControlType, ControlValue);
			MILExceptionHandler.CheckForMILError("MocrControl");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// MIL_INT control value, unwrapped to its value field.
		/// </summary>
		public static void MocrControl(MIL_ID FontContextOrResultOcrId,Int64 ControlType,MIL_INT ControlValue)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrControl(FontContextOrResultOcrId.id, ControlType, ControlValue.value);
			MILExceptionHandler.CheckForMILError("MocrControl");
		}


		#endregion

		#region MocrCopyFont
        
        #pragma warning disable 3002
		/// <summary>
		/// CharListString is forwarded as a managed string.
		/// </summary>
		public static void MocrCopyFont(MIL_ID ImageBufId,MIL_ID FontContextOcrId,Int64 Operation,String CharListString)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrCopyFont(ImageBufId.id, FontContextOcrId.id, Operation, CharListString);
			MILExceptionHandler.CheckForMILError("MocrCopyFont");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Overload without a character list; the raw call receives IntPtr.Zero in its place.
		/// </summary>
		public static void MocrCopyFont(MIL_ID ImageBufId,MIL_ID FontContextOcrId,Int64 Operation)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrCopyFont(ImageBufId.id, FontContextOcrId.id, Operation, System.IntPtr.Zero);
			MILExceptionHandler.CheckForMILError("MocrCopyFont");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// Caller-supplied pointer form of the character list, passed through unchanged.
		/// </summary>
		public static void MocrCopyFont(MIL_ID ImageBufId,MIL_ID FontContextOcrId,Int64 Operation,IntPtr CharListString)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrCopyFont(ImageBufId.id, FontContextOcrId.id, Operation, CharListString);
			MILExceptionHandler.CheckForMILError("MocrCopyFont");
		}


		#endregion

		#region MocrDraw
        
        #pragma warning disable 3002
		/// <summary>
		/// String character list; the graphics, font or result, and destination identifiers are all
		/// unwrapped to their id fields.
		/// </summary>
		public static void MocrDraw(MIL_ID ContextGraId,MIL_ID FontContextOrResultOcrId,MIL_ID DstImageBufOrListGraId,Int64 Operation,MIL_INT Index,String CharList,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrDraw(ContextGraId.id, FontContextOrResultOcrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharList, ControlFlag);
			MILExceptionHandler.CheckForMILError("MocrDraw");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// IntPtr character list, for callers passing unmanaged memory or IntPtr.Zero.
		/// </summary>
		public static void MocrDraw(MIL_ID ContextGraId,MIL_ID FontContextOrResultOcrId,MIL_ID DstImageBufOrListGraId,Int64 Operation,MIL_INT Index,IntPtr CharList,Int64 ControlFlag)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrDraw(ContextGraId.id, FontContextOrResultOcrId.id, DstImageBufOrListGraId.id, Operation, Index.value, CharList, ControlFlag);
			MILExceptionHandler.CheckForMILError("MocrDraw");
		}


		#endregion

		#region MocrFree
        
        public static void MocrFree(MIL_ID FontContextOrResultOcrId)
		{
			// As in MobjFree, the identifier leaves the allocation verifier before the raw free is
			// attempted.
			MILAllocationVerifier.Remove(FontContextOrResultOcrId);
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrFree(FontContextOrResultOcrId.id);
			MILExceptionHandler.CheckForMILError("MocrFree");
		}


		#endregion

		#region MocrGetResult
        
        #pragma warning disable 3002
		/// <summary>
		/// Each MocrGetResult overload differs only in the type of the ref or array target the raw
		/// call writes into, chosen to match ResultType.
		/// </summary>
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref Char ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref Double ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref float ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref Int32 ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref Int64 ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref MIL_INT ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The ref goes to the MIL_INT's value field, so the result lands directly in the
			// caller's struct.
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr.value);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,ref Int16 ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ref ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// The Double array is passed as is and must be large enough for all values ResultType
		/// produces.
		/// </summary>
		public static void MocrGetResult(MIL_ID ResultOcrId,Int64 ResultType,Double [] ResultPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrGetResult(ResultOcrId.id, ResultType, ResultPtr);
			MILExceptionHandler.CheckForMILError("MocrGetResult");
		}


		#endregion

		#region MocrHookFunction
        
        #pragma warning disable 3002
		/// <summary>
		/// Installs the handler and returns the MIL_OCR_HOOK_FUNCTION_PTR that the raw call
		/// returns. The handler delegate must stay referenced while installed, because native code
		/// holds only a marshalled pointer to it.
		/// </summary>
		public static MIL_OCR_HOOK_FUNCTION_PTR MocrHookFunction(MIL_ID FontContextOcrId,MIL_INT HookType, MIL_OCR_HOOK_FUNCTION_PTR HookHandlerPtr,IntPtr UserDataPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_OCR_HOOK_FUNCTION_PTR retVal = MILRaw.MocrHookFunction(FontContextOcrId.id, HookType.value, HookHandlerPtr, UserDataPtr);
			MILExceptionHandler.CheckForMILError("MocrHookFunction");
			return retVal;
		}


		#endregion

		#region MocrImportFont
        
        #pragma warning disable 3002
		/// <summary>
		/// FileName and CharListString are forwarded as managed strings, and FontContextOcrId is
		/// unwrapped to its id field.
		/// </summary>
		public static void MocrImportFont(String FileName,Int64 FileFormat,Int64 Operation,String CharListString,MIL_ID FontContextOcrId)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrImportFont(FileName, FileFormat, Operation, CharListString, FontContextOcrId.id);
			MILExceptionHandler.CheckForMILError("MocrImportFont");
		}
        
        #pragma warning disable 3002
		/// <summary>
		/// MIL_INT form of FileName; its value field is passed instead of a string.
		/// </summary>
		public static void MocrImportFont(MIL_INT FileName,Int64 FileFormat,Int64 Operation,String CharListString,MIL_ID FontContextOcrId)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MILRaw.MocrImportFont(FileName.value, FileFormat, Operation, CharListString, FontContextOcrId.id);
			MILExceptionHandler.CheckForMILError("MocrImportFont");
		}


		#endregion

		#region MocrInquire
        
        #pragma warning disable 3002
		/// <summary>
		/// Each MocrInquire overload picks its raw signature by ref target type. The MIL_INT return
		/// is passed back unchanged after the error check.
		/// </summary>
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref Char UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref Double UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref float UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref Int32 UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref Int64 UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref MIL_ID UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// ref UserVarPtr.id has the raw call write the identifier directly into the caller's
			// MIL_ID.
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr.id);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}
        
        #pragma warning disable 3002
		public static MIL_INT MocrInquire(MIL_ID FontContextOrResultOcrId,Int64 InquireType,ref MIL_INT UserVarPtr)
        #pragma warning restore 3002
		{
			MILExceptionHandler.RegisterMILCall();
			// The ref targets the value field, updating the caller's MIL_INT in place.
			MIL_INT retVal = MILRaw.MocrInquire( FontContextOrResultOcrId.id, InquireType, ref UserVarPtr.value);
			MILExceptionHandler.CheckForMILError("MocrInquire");
			return retVal;
		}


		#endregion
	}
}
