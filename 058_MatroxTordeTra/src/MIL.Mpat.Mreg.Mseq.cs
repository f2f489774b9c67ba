/*
 * Forwards each public static call to the same-named MILRaw routine, unwrapping MIL_ID arguments
 * to their id field and MIL_INT arguments to their value field. Every method brackets its native
 * call the same way: MILExceptionHandler.RegisterMILCall first, then the raw call, then
 * MILExceptionHandler.CheckForMILError with the method's own name. Methods that hand back a new ID
 * (restore, alloc, alloc-result) record it in MILAllocationVerifier after the check, the free
 * methods remove their ID before the native call, and the stream methods record the ID only for
 * one Operation value. Overloads taking MIL_ID[] or MIL_INT[] pass a converter's IntArray to
 * native code and call CopyBack afterwards.
 */
using Matrox.TordeTra.Attributes;
using System;
using System.Collections.Generic;
using System.Security;
using Matrox.TordeTra.Delegates;
using System.ComponentModel;

namespace Matrox.TordeTra
{
   /// <summary>
   /// MIL Class
   /// </summary>
   public partial class MIL
   {      
               /// <summary>
               /// Restores from a MIL_INT FileName, whose raw value is forwarded, so the caller
               /// supplies a numeric value instead of a string. The ID reaches the caller in two
               /// ways: as the return value, and through ContextPatIdPtr, whose id field is passed
               /// by ref so the native routine can write straight into the caller's variable. Only
               /// the returned ID is added to the allocation verifier.
               /// </summary>
               public static MIL_ID MpatRestore(
               MIL_INT FileName, 
               MIL_ID SysId, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr 
            )
            { 
                // RegisterMILCall precedes and CheckForMILError follows every native call in this
                // file, and the check is tagged with the method name. Keep both calls around the
                // raw call when adding steps, so the check reads the state left by this call and
                // not by some later one.
                MILExceptionHandler.RegisterMILCall();
                // The native return value is cast to MIL_ID. The ref argument is the id field
                // itself, so any value the native side writes there lands in the caller's
                // ContextPatIdPtr without an extra copy step.
                MIL_ID resultID = (MIL_ID)MILRaw.MpatRestore(
                    FileName.value, 
                    SysId.id, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MpatRestore");
                // The ID is added only after CheckForMILError has returned, so tracking happens
                // only once the error check has let execution continue past the call.
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Saves under a string file name with the caller's ControlFlag. No ID is created or
            /// destroyed here, so the allocation verifier is not touched.
            /// </summary>
            public static void MpatSave(
               string FileName, 
               MIL_ID ContextPatId, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatSave(
                    FileName, 
                    ContextPatId.id, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MpatSave");
            }
            /// <summary>
            /// Same as the string overload except that FileName is a MIL_INT and only its raw value
            /// is forwarded. The overloads can't be told apart by argument count, only by the
            /// FileName type.
            /// </summary>
            public static void MpatSave(
               MIL_INT FileName, 
               MIL_ID ContextPatId, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatSave(
                    FileName.value, 
                    ContextPatId.id, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MpatSave");
            }
            /// <summary>
            /// Kept for older callers, marked obsolete and hidden from editor completion. It
            /// forwards (long)M.DEFAULT as ControlFlag, so a call here behaves the same as the
            /// three-argument string overload given M.DEFAULT.
            /// </summary>
            [DeprecatedVersion(1020)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.ObsoleteAttribute]
            public static void MpatSave(
               string FileName, 
               MIL_ID ContextPatId 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                // The cast to long is needed because the raw routine takes the control flag as
                // long, matching the ControlFlag parameter of the non-obsolete overloads.
                MILRaw.MpatSave(
                    FileName, 
                    ContextPatId.id, 
                    (long)M.DEFAULT 
                );
                MILExceptionHandler.CheckForMILError("MpatSave");
            }
            /// <summary>
            /// Obsolete two-argument MIL_INT variant. Like the string one, it supplies
            /// (long)M.DEFAULT as ControlFlag and forwards FileName.value.
            /// </summary>
            [DeprecatedVersion(1020)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [System.ObsoleteAttribute]
            public static void MpatSave(
               MIL_INT FileName, 
               MIL_ID ContextPatId 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatSave(
                    FileName.value, 
                    ContextPatId.id, 
                    (long)M.DEFAULT 
                );
                MILExceptionHandler.CheckForMILError("MpatSave");
            }
            /// <summary>
            /// First of six MpatStream overloads that share one body and differ only in how
            /// MemPtrOrFileName arrives (string, long or byte[]) and how SizeByteVarPtr arrives
            /// (ref MIL_INT or raw IntPtr). In this one the size is passed by ref on
            /// SizeByteVarPtr.value, so a value written by the native call shows up in the caller's
            /// MIL_INT. Operation, StreamType, Version and ControlFlag are forwarded untouched.
            /// </summary>
            public static void MpatStream(
               string MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                // ContextPatIdPtr.id is passed by ref, so after this call the caller's variable
                // holds whatever ID the native routine left there. The Operation check below reads
                // that updated value.
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                // Only when Operation equals 16 is the ID now in ContextPatIdPtr registered with
                // the allocation verifier. For any other Operation value nothing is recorded, even
                // though the same ref argument is passed. The check runs after the native call, so
                // it records the ID written back, not the one passed in. For example, Operation 16
                // with a variable that starts at one ID and comes back holding another registers
                // the second.
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// Same as the previous overload except that SizeByteVarPtr is a raw IntPtr forwarded
            /// as-is. The wrapper neither allocates, reads nor frees the memory it points to, so
            /// that memory belongs to the caller.
            /// </summary>
            public static void MpatStream(
               string MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                // Same rule as the other stream overloads: registration happens only for Operation
                // 16, and it uses the ID left in ContextPatIdPtr after the call.
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// MemPtrOrFileName is a long here and is forwarded without interpretation, so the
            /// wrapper does not care whether it holds an address or some other value. The size
            /// comes back through ref on SizeByteVarPtr.value.
            /// </summary>
            public static void MpatStream(
               long MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// Takes a long for MemPtrOrFileName and a raw IntPtr for the size, both forwarded
            /// untouched. Registration still depends only on Operation being 16.
            /// </summary>
            public static void MpatStream(
               long MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// MemPtrOrFileName is a managed byte array handed directly to the raw call. Its length
            /// is not checked against any size here, and SizeByteVarPtr is a raw IntPtr owned by
            /// the caller.
            /// </summary>
            public static void MpatStream(
               byte[] MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// Byte-array variant with the size returned by ref on SizeByteVarPtr.value. Apart from
            /// these two parameter types, it follows the same call, check and Operation-16
            /// registration order as the other stream overloads.
            /// </summary>
            public static void MpatStream(
               byte[] MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextPatIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MpatStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextPatIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MpatStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextPatIdPtr);
                }
            }
            /// <summary>
            /// Allocates through the native routine with the caller's RegistrationType and
            /// ControlFlag. The new ID is both returned and written by ref into ContextIdPtr.id.
            /// Only the returned value is added to the allocation verifier, after the error check
            /// has returned.
            /// </summary>
            public static MIL_ID MregAlloc(
               MIL_ID SystemId, 
               long RegistrationType, 
               long ControlFlag, 
               ref MIL_ID ContextIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregAlloc(
                    SystemId.id, 
                    RegistrationType, 
                    ControlFlag, 
                    ref ContextIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregAlloc");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Variant where ContextIdPtr is a raw IntPtr forwarded unchanged. The wrapper never
            /// reads what that pointer refers to, so the verifier records the returned ID
            /// regardless of what the pointer holds.
            /// </summary>
            public static MIL_ID MregAlloc(
               MIL_ID SystemId, 
               long RegistrationType, 
               long ControlFlag, 
               IntPtr ContextIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregAlloc(
                    SystemId.id, 
                    RegistrationType, 
                    ControlFlag, 
                    ContextIdPtr 
                );
                MILExceptionHandler.CheckForMILError("MregAlloc");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Allocates a result object on SystemId with ControlFlag. The native routine can write
            /// the ID into ResultIdPtr.id by ref, and it is also returned. The returned value is
            /// what gets tracked, so it must later go to MregFree to leave the verifier.
            /// </summary>
            public static MIL_ID MregAllocResult(
               MIL_ID SystemId, 
               long ControlFlag, 
               ref MIL_ID ResultIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregAllocResult(
                    SystemId.id, 
                    ControlFlag, 
                    ref ResultIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregAllocResult");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// IntPtr form of MregAllocResult: the pointer is passed straight through and the
            /// returned ID is tracked as in the ref form.
            /// </summary>
            public static MIL_ID MregAllocResult(
               MIL_ID SystemId, 
               long ControlFlag, 
               IntPtr ResultIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregAllocResult(
                    SystemId.id, 
                    ControlFlag, 
                    ResultIdPtr 
                );
                MILExceptionHandler.CheckForMILError("MregAllocResult");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Passes the address of a single MIL_ID's id field as the image array, together with
            /// NumImages as a separate count. Nothing in this method relates that count to how many
            /// IDs lie behind the address.
            /// </summary>
            public static void MregCalculate(
               MIL_ID ContextId, 
               ref MIL_ID ImageArrayPtr, 
               MIL_ID RegResultOrImageId, 
               MIL_INT NumImages, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregCalculate(
                    ContextId.id, 
                    ref ImageArrayPtr.id, 
                    RegResultOrImageId.id, 
                    NumImages.value, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregCalculate");
            }
            /// <summary>
            /// Array form: the MIL_ID[] is turned into the converter's IntArray, and that IntArray,
            /// not the caller's array, is what the native routine receives. NumImages is forwarded
            /// separately rather than taken from the array length, so a three-element array with
            /// NumImages 2 still forwards the value 2.
            /// </summary>
            public static void MregCalculate(
               MIL_ID ContextId, 
               MIL_ID[] ImageArrayPtr, 
               MIL_ID RegResultOrImageId, 
               MIL_INT NumImages, 
               long ControlFlag 
            )
            { 
                // The converter is built before RegisterMILCall, so any work it does happens
                // outside the bracket formed by the register and check calls.
                MIL_IDArrayToIntArrayConverter ImageArrayPtr_converter = new MIL_IDArrayToIntArrayConverter(ImageArrayPtr);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregCalculate(
                    ContextId.id, 
                    ImageArrayPtr_converter.IntArray, 
                    RegResultOrImageId.id, 
                    NumImages.value, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregCalculate");
                // CopyBack is reached only after CheckForMILError returns, and only then can
                // anything in the converter's IntArray be carried back to the caller's MIL_ID
                // array.
                ImageArrayPtr_converter.CopyBack();
            }
            /// <summary>
            /// Sets a control on a context or result ID with a double value. The ID is not checked
            /// for kind here, so one entry point serves both.
            /// </summary>
            public static void MregControl(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long ControlType, 
               double ControlValue 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregControl(
                    ContextOrResultId.id, 
                    Index.value, 
                    ControlType, 
                    ControlValue 
                );
                MILExceptionHandler.CheckForMILError("MregControl");
            }
            /// <summary>
            /// MIL_INT variant of MregControl. Overload resolution chooses between the two by the
            /// type of ControlValue, and this one forwards ControlValue.value.
            /// </summary>
            public static void MregControl(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long ControlType, 
               MIL_INT ControlValue 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregControl(
                    ContextOrResultId.id, 
                    Index.value, 
                    ControlType, 
                    ControlValue.value 
                );
                MILExceptionHandler.CheckForMILError("MregControl");
            }
            /// <summary>
            /// Draws from ResultRegId using ContextGraId into DstImageBufOrListGraId. Operation,
            /// Index.value and ControlFlag are forwarded as-is, and nothing is allocated or
            /// tracked.
            /// </summary>
            public static void MregDraw(
               MIL_ID ContextGraId, 
               MIL_ID ResultRegId, 
               MIL_ID DstImageBufOrListGraId, 
               long Operation, 
               MIL_INT Index, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregDraw(
                    ContextGraId.id, 
                    ResultRegId.id, 
                    DstImageBufOrListGraId.id, 
                    Operation, 
                    Index.value, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregDraw");
            }
            /// <summary>
            /// Frees a context or result ID. The ID is removed from the allocation verifier first,
            /// before RegisterMILCall and the native free, so it drops out of tracking even when
            /// the free then reports an error.
            /// </summary>
            public static void MregFree(
               MIL_ID ContextOrResultId 
            )
            { 
                // Removing before the native call means a later CheckForMILError cannot leave this
                // ID tracked. Moving this line after the raw call would change what happens when
                // the free fails.
                MILAllocationVerifier.Remove(ContextOrResultId);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregFree(
                    ContextOrResultId.id 
                );
                MILExceptionHandler.CheckForMILError("MregFree");
            }
            /// <summary>
            /// First of ten MregGetResult overloads. Five pass a single ref variable (double, int,
            /// long, MIL_ID.id, MIL_INT.value) and five pass an array. This one lets the native
            /// routine write one double directly into the caller's variable.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               ref double ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ref ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// Same as the double form, but the single output is written into a ref int.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               ref int ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ref ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// Single ref long output. It is passed directly with no conversion.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               ref long ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ref ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// The output is written into UserVar's id field by ref, so the caller's MIL_ID changes
            /// in place. The wrapper does not add this ID to the allocation verifier.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               ref MIL_ID ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ref ResultArrayPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// Writes into the value field of the caller's MIL_INT through ref.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               ref MIL_INT ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ref ResultArrayPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// The double[] is passed directly to the native routine. Its length is not compared
            /// with anything here, so how much of it gets filled is up to the native routine.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               double[] ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// int[] output array, passed through without a converter or length check.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               int[] ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// long[] output array, handled the same way as the int and double arrays.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               long[] ResultArrayPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ResultArrayPtr 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
            }
            /// <summary>
            /// The MIL_ID[] can't be handed over directly, so a converter's IntArray is passed.
            /// Results reach ResultArrayPtr only through CopyBack, which runs after the error check
            /// returns.
            /// </summary>
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               MIL_ID[] ResultArrayPtr 
            )
            { 
                MIL_IDArrayToIntArrayConverter ResultArrayPtr_converter = new MIL_IDArrayToIntArrayConverter(ResultArrayPtr);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ResultArrayPtr_converter.IntArray 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
                ResultArrayPtr_converter.CopyBack();
            }
            public static void MregGetResult(
               MIL_ID RegResultId, 
               MIL_INT ResultIndex, 
               long ResultType, 
               MIL_INT[] ResultArrayPtr 
            )
            { 
                // Same pattern for MIL_INT[]: a separate converter type provides the IntArray the
                // native routine receives, and CopyBack follows the check.
                MIL_INTArrayToIntArrayConverter ResultArrayPtr_converter = new MIL_INTArrayToIntArrayConverter(ResultArrayPtr);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregGetResult(
                    RegResultId.id, 
                    ResultIndex.value, 
                    ResultType, 
                    ResultArrayPtr_converter.IntArray 
                );
                MILExceptionHandler.CheckForMILError("MregGetResult");
                ResultArrayPtr_converter.CopyBack();
            }
            /// <summary>
            /// Returns the native result as MIL_INT and also lets the routine write a double into
            /// UserVarPtr by ref. Index.value and InquireType are forwarded unchanged.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               ref double UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    ref UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// Same inquiry with an int output variable. The MIL_INT return value is produced
            /// exactly as in the double form.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               ref int UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    ref UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// long output variant of MregInquire.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               ref long UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    ref UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// The output goes into the id field of the caller's MIL_ID. As in MregGetResult, that
            /// ID is not tracked here.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               ref MIL_ID UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    ref UserVarPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// Output written into UserVarPtr.value by ref, alongside the MIL_INT return.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               ref MIL_INT UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    ref UserVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// No output variable: IntPtr.Zero is forwarded as the pointer argument, so the MIL_INT
            /// return value is the only result the caller receives.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    IntPtr.Zero 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// The caller's IntPtr is forwarded untouched. What it points to and how large that
            /// memory is are left to the caller.
            /// </summary>
            public static MIL_INT MregInquire(
               MIL_ID ContextOrResultId, 
               MIL_INT Index, 
               long InquireType, 
               IntPtr UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MregInquire(
                    ContextOrResultId.id, 
                    Index.value, 
                    InquireType, 
                    UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregInquire");
                return resultInt;
            }
            /// <summary>
            /// Restores from a string file name. The resulting ID is returned, written by ref into
            /// ContextOrResultIdPtr.id, and added to the verifier after the error check, so it
            /// later needs MregFree.
            /// </summary>
            public static MIL_ID MregRestore(
               string FileName, 
               MIL_ID SystemId, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregRestore(
                    FileName, 
                    SystemId.id, 
                    ControlFlag, 
                    ref ContextOrResultIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregRestore");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// MIL_INT FileName variant of MregRestore, forwarding FileName.value. Tracking works
            /// the same as in the string form.
            /// </summary>
            public static MIL_ID MregRestore(
               MIL_INT FileName, 
               MIL_ID SystemId, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MregRestore(
                    FileName.value, 
                    SystemId.id, 
                    ControlFlag, 
                    ref ContextOrResultIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MregRestore");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Saves a context or result under a string file name with ControlFlag. No tracking
            /// changes.
            /// </summary>
            public static void MregSave(
               string FileName, 
               MIL_ID ContextOrResultId, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregSave(
                    FileName, 
                    ContextOrResultId.id, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregSave");
            }
            /// <summary>
            /// MIL_INT file-name variant of MregSave. Only the raw value is forwarded.
            /// </summary>
            public static void MregSave(
               MIL_INT FileName, 
               MIL_ID ContextOrResultId, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregSave(
                    FileName.value, 
                    ContextOrResultId.id, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregSave");
            }
            /// <summary>
            /// Forwards a location set with an Index and a Target, a ParamType and four double
            /// parameters plus ControlFlag. What the four parameters mean depends on ParamType,
            /// which this wrapper does not inspect.
            /// </summary>
            public static void MregSetLocation(
               MIL_ID ContextId, 
               MIL_INT Index, 
               MIL_INT Target, 
               long ParamType, 
               double Param1, 
               double Param2, 
               double Param3, 
               double Param4, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregSetLocation(
                    ContextId.id, 
                    Index.value, 
                    Target.value, 
                    ParamType, 
                    Param1, 
                    Param2, 
                    Param3, 
                    Param4, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregSetLocation");
            }
            /// <summary>
            /// Same as the all-double form except that Param1 is a MIL_INT, forwarded as
            /// Param1.value. The type of the fifth argument decides which overload is chosen.
            /// </summary>
            public static void MregSetLocation(
               MIL_ID ContextId, 
               MIL_INT Index, 
               MIL_INT Target, 
               long ParamType, 
               MIL_INT Param1, 
               double Param2, 
               double Param3, 
               double Param4, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregSetLocation(
                    ContextId.id, 
                    Index.value, 
                    Target.value, 
                    ParamType, 
                    Param1.value, 
                    Param2, 
                    Param3, 
                    Param4, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregSetLocation");
            }
            /// <summary>
            /// First of six MregStream overloads, matching the MpatStream set: MemPtrOrFileName is
            /// a string, long or byte[], and SizeByteVarPtr is a ref MIL_INT or a raw IntPtr. Here
            /// the size comes back by ref on SizeByteVarPtr.value.
            /// </summary>
            public static void MregStream(
               string MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                // As in MpatStream, the ID now in ContextOrResultRegIdPtr is registered only when
                // Operation equals 16. The value read is the one written back by the native call.
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// String name with a raw IntPtr size pointer, which is forwarded without being read or
            /// allocated here.
            /// </summary>
            public static void MregStream(
               string MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// long MemPtrOrFileName, forwarded without interpretation, with the size returned by
            /// ref.
            /// </summary>
            public static void MregStream(
               long MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// long MemPtrOrFileName with a caller-owned IntPtr for the size. The Operation-16
            /// registration is unchanged.
            /// </summary>
            public static void MregStream(
               long MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// byte[] buffer passed directly with the size returned by ref. The buffer length is
            /// not checked here.
            /// </summary>
            public static void MregStream(
               byte[] MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               ref MIL_INT SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    ref SizeByteVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// byte[] buffer with a raw IntPtr size pointer. It follows the same register, call,
            /// check and conditional-tracking order.
            /// </summary>
            public static void MregStream(
               byte[] MemPtrOrFileName, 
               MIL_ID SysId, 
               long Operation, 
               long StreamType, 
               double Version, 
               long ControlFlag, 
               ref MIL_ID ContextOrResultRegIdPtr, 
               IntPtr SizeByteVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregStream(
                    MemPtrOrFileName, 
                    SysId.id, 
                    Operation, 
                    StreamType, 
                    Version, 
                    ControlFlag, 
                    ref ContextOrResultRegIdPtr.id, 
                    SizeByteVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MregStream");
                if (Operation == 16L)
                {
                    MILAllocationVerifier.Add(ContextOrResultRegIdPtr);
                }
            }
            /// <summary>
            /// Maps one point (X, Y) from the Source to the Destination identified by MIL_INT
            /// values. The mapped coordinates are written into ResXPtr and ResYPtr by ref, so the
            /// caller reads them from its own variables after the call.
            /// </summary>
            public static void MregTransformCoordinate(
               MIL_ID RegResultId, 
               MIL_INT Source, 
               MIL_INT Destination, 
               double X, 
               double Y, 
               ref double ResXPtr, 
               ref double ResYPtr, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregTransformCoordinate(
                    RegResultId.id, 
                    Source.value, 
                    Destination.value, 
                    X, 
                    Y, 
                    ref ResXPtr, 
                    ref ResYPtr, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregTransformCoordinate");
            }
            /// <summary>
            /// List form: NumPoints.value is forwarded separately from the four double arrays, and
            /// no array length is compared with it here. With NumPoints 3, for example, the native
            /// routine is told three points whatever the array sizes are.
            /// </summary>
            public static void MregTransformCoordinateList(
               MIL_ID RegResultId, 
               MIL_INT Source, 
               MIL_INT Destination, 
               MIL_INT NumPoints, 
               double[] SrcCoordXArrayPtr, 
               double[] SrcCoordYArrayPtr, 
               double[] DstCoordXArrayPtr, 
               double[] DstCoordYArrayPtr, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregTransformCoordinateList(
                    RegResultId.id, 
                    Source.value, 
                    Destination.value, 
                    NumPoints.value, 
                    SrcCoordXArrayPtr, 
                    SrcCoordYArrayPtr, 
                    DstCoordXArrayPtr, 
                    DstCoordYArrayPtr, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregTransformCoordinateList");
            }
            /// <summary>
            /// Passes one MIL_ID's id by ref as the image array, together with NumImages, into
            /// DestImageBufId. InterpolationMode and ControlFlag go through unchanged.
            /// </summary>
            public static void MregTransformImage(
               MIL_ID RegResultId, 
               ref MIL_ID ImageArrayPtr, 
               MIL_ID DestImageBufId, 
               MIL_INT NumImages, 
               long InterpolationMode, 
               long ControlFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregTransformImage(
                    RegResultId.id, 
                    ref ImageArrayPtr.id, 
                    DestImageBufId.id, 
                    NumImages.value, 
                    InterpolationMode, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregTransformImage");
            }
            /// <summary>
            /// Array form: the MIL_ID[] goes to native code as the converter's IntArray, and
            /// CopyBack runs only after the error check returns. NumImages is still a separate
            /// argument and not taken from the array length.
            /// </summary>
            public static void MregTransformImage(
               MIL_ID RegResultId, 
               MIL_ID[] ImageArrayPtr, 
               MIL_ID DestImageBufId, 
               MIL_INT NumImages, 
               long InterpolationMode, 
               long ControlFlag 
            )
            { 
                MIL_IDArrayToIntArrayConverter ImageArrayPtr_converter = new MIL_IDArrayToIntArrayConverter(ImageArrayPtr);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MregTransformImage(
                    RegResultId.id, 
                    ImageArrayPtr_converter.IntArray, 
                    DestImageBufId.id, 
                    NumImages.value, 
                    InterpolationMode, 
                    ControlFlag 
                );
                MILExceptionHandler.CheckForMILError("MregTransformImage");
                ImageArrayPtr_converter.CopyBack();
            }
            /// <summary>
            /// Allocates with SequenceType, Operation, a uint OutputFormat and InitFlag. The ID is
            /// returned and written by ref into ContextSeqIdPtr.id. The returned ID is tracked and
            /// must later go to MseqFree.
            /// </summary>
            public static MIL_ID MseqAlloc(
               MIL_ID SystemId, 
               long SequenceType, 
               long Operation, 
               uint OutputFormat, 
               long InitFlag, 
               ref MIL_ID ContextSeqIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MseqAlloc(
                    SystemId.id, 
                    SequenceType, 
                    Operation, 
                    OutputFormat, 
                    InitFlag, 
                    ref ContextSeqIdPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MseqAlloc");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// IntPtr variant of MseqAlloc. The pointer is forwarded unread, and the returned ID is
            /// tracked as in the ref form.
            /// </summary>
            public static MIL_ID MseqAlloc(
               MIL_ID SystemId, 
               long SequenceType, 
               long Operation, 
               uint OutputFormat, 
               long InitFlag, 
               IntPtr ContextSeqIdPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_ID resultID = (MIL_ID)MILRaw.MseqAlloc(
                    SystemId.id, 
                    SequenceType, 
                    Operation, 
                    OutputFormat, 
                    InitFlag, 
                    ContextSeqIdPtr 
                );
                MILExceptionHandler.CheckForMILError("MseqAlloc");
                MILAllocationVerifier.Add(resultID);
                return resultID;
            }
            /// <summary>
            /// Sets a control at SequenceIndex with a double value.
            /// </summary>
            public static void MseqControl(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long ControlType, 
               double ControlValue 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqControl(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    ControlType, 
                    ControlValue 
                );
                MILExceptionHandler.CheckForMILError("MseqControl");
            }
            /// <summary>
            /// MIL_INT ControlValue variant, forwarding ControlValue.value. The two overloads
            /// differ only in that parameter's type.
            /// </summary>
            public static void MseqControl(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long ControlType, 
               MIL_INT ControlValue 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqControl(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    ControlType, 
                    ControlValue.value 
                );
                MILExceptionHandler.CheckForMILError("MseqControl");
            }
            /// <summary>
            /// Defines the entry at SequenceIndex using a string Param1Ptr and a double Param2,
            /// both passed straight through.
            /// </summary>
            public static void MseqDefine(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long SequenceType, 
               string Param1Ptr, 
               double Param2 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqDefine(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    SequenceType, 
                    Param1Ptr, 
                    Param2 
                );
                MILExceptionHandler.CheckForMILError("MseqDefine");
            }
            /// <summary>
            /// MIL_ID[] form of MseqDefine: the array is converted to the converter's IntArray
            /// before RegisterMILCall, and CopyBack carries values back only after the error check
            /// returns.
            /// </summary>
            public static void MseqDefine(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long SequenceType, 
               MIL_ID[] Param1Ptr, 
               double Param2 
            )
            { 
                MIL_IDArrayToIntArrayConverter Param1Ptr_converter = new MIL_IDArrayToIntArrayConverter(Param1Ptr);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqDefine(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    SequenceType, 
                    Param1Ptr_converter.IntArray, 
                    Param2 
                );
                MILExceptionHandler.CheckForMILError("MseqDefine");
                Param1Ptr_converter.CopyBack();
            }
            /// <summary>
            /// Passes one image buffer ID to the sequence context with InitFlag. Nothing is
            /// allocated or tracked.
            /// </summary>
            public static void MseqFeed(
               MIL_ID ContextSeqId, 
               MIL_ID ImageBufId, 
               long InitFlag 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqFeed(
                    ContextSeqId.id, 
                    ImageBufId.id, 
                    InitFlag 
                );
                MILExceptionHandler.CheckForMILError("MseqFeed");
            }
            /// <summary>
            /// Removes ContextSeqId from the allocation verifier before the native free, so the ID
            /// leaves tracking even when MseqFree then reports an error.
            /// </summary>
            public static void MseqFree(
               MIL_ID ContextSeqId 
            )
            { 
                MILAllocationVerifier.Remove(ContextSeqId);
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqFree(
                    ContextSeqId.id 
                );
                MILExceptionHandler.CheckForMILError("MseqFree");
            }
            /// <summary>
            /// Writes the requested info into UserVarPtr.id by ref and returns the native MIL_INT
            /// result. An ID read back this way is not added to the verifier.
            /// </summary>
            public static MIL_INT MseqGetHookInfo(
               MIL_ID EventId, 
               long InfoType, 
               ref MIL_ID UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MseqGetHookInfo(
                    EventId.id, 
                    InfoType, 
                    ref UserVarPtr.id 
                );
                MILExceptionHandler.CheckForMILError("MseqGetHookInfo");
                return resultInt;
            }
            /// <summary>
            /// Registers HookHandlerPtr and UserDataPtr for HookType.value on the sequence context.
            /// The delegate is handed directly to the native routine and this method keeps no
            /// reference to it, so how long it stays alive is up to the caller.
            /// </summary>
            public static void MseqHookFunction(
               MIL_ID ContextSeqId, 
               MIL_INT HookType, 
               MIL_SEQ_HOOK_FUNCTION_PTR HookHandlerPtr, 
               IntPtr UserDataPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MILRaw.MseqHookFunction(
                    ContextSeqId.id, 
                    HookType.value, 
                    HookHandlerPtr, 
                    UserDataPtr 
                );
                MILExceptionHandler.CheckForMILError("MseqHookFunction");
            }
            /// <summary>
            /// Returns the native MIL_INT result and writes a double into UserVarPtr by ref for the
            /// given SequenceIndex and InquireType.
            /// </summary>
            public static MIL_INT MseqInquire(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long InquireType, 
               ref double UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MseqInquire(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    InquireType, 
                    ref UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MseqInquire");
                return resultInt;
            }
            /// <summary>
            /// long output form of MseqInquire, otherwise the same as the double form.
            /// </summary>
            public static MIL_INT MseqInquire(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long InquireType, 
               ref long UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MseqInquire(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    InquireType, 
                    ref UserVarPtr 
                );
                MILExceptionHandler.CheckForMILError("MseqInquire");
                return resultInt;
            }
            /// <summary>
            /// MIL_INT output form, writing into UserVarPtr.value by ref in addition to the return
            /// value.
            /// </summary>
            public static MIL_INT MseqInquire(
               MIL_ID ContextSeqId, 
               MIL_INT SequenceIndex, 
               long InquireType, 
               ref MIL_INT UserVarPtr 
            )
            { 
                MILExceptionHandler.RegisterMILCall();
                MIL_INT resultInt = (MIL_INT)MILRaw.MseqInquire(
                    ContextSeqId.id, 
                    SequenceIndex.value, 
                    InquireType, 
                    ref UserVarPtr.value 
                );
                MILExceptionHandler.CheckForMILError("MseqInquire");
                return resultInt;
            }
   }
}
