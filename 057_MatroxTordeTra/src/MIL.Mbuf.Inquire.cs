/*
 * Exposes MIL's buffer functions to managed callers: querying a buffer, a container component or a
 * feature-list feature, linking containers, loading a buffer from a file, and writing user arrays
 * into a whole buffer, a 1D span, a 2D region or one color band. Every wrapper runs the same
 * steps: RegisterMILCall, then the matching MILRaw function with MIL_ID and MIL_INT arguments
 * unwrapped to their id and value fields, then CheckForMILError with the function's name.
 * Overloads differ only in the C# type read or written, which selects the native signature. Two
 * overloads route MIL_ID[] and MIL_INT[] arrays through converters and call CopyBack after the
 * check.
 */
using System;

namespace Matrox.TordeTra
{
    public partial class MIL
    {
        /// <summary>
        /// Retrieves information about a buffer.
        /// </summary>
        /// <param name="BufId">Buffer identifier.</param>
        /// <param name="InquireType">The type of information to inquire (listed below).</param>
        /// <param name="UserVarPtr">Pointer to the variable in which to store the inquired information.</param>
        /// <returns>Either the inquired information or, if a MIL_ID is returned, the type of object being inquired.</returns>
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref MIL_ID UserVarPtr)
        {
            // Every wrapper in this class brackets its MILRaw call the same way: RegisterMILCall
            // immediately before it and CheckForMILError immediately after it, with nothing in
            // between except argument unwrapping. A new overload should keep both calls in this
            // order, because the check is the only point where these wrappers look at the outcome
            // of the native call.
            MILExceptionHandler.RegisterMILCall();
            // The MIL_ID is unwrapped by passing its id field by reference, so the native function
            // writes straight into the id field of the caller's variable and no assignment back is
            // needed. The returned MIL_INT is held in Result rather than returned at once, so that
            // the error check can run first.
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr.id );
            // The literal passed here is the function's name, so whatever the handler reports is
            // tied to this entry point; all overloads of one function share the same name.
            MILExceptionHandler.CheckForMILError("MbufInquire");
            // Result reaches the caller only after the check has returned; for an inquiry that
            // also fills UserVarPtr, the caller ends up with both the returned MIL_INT and the
            // written variable.
            return Result;
        }
        /// <summary>
        /// Same as the MIL_ID overload, except that the native function writes into the value field
        /// of the caller's MIL_INT, again through the reference.
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        /// <summary>
        /// The SByte, Int16, UInt32, UInt64 and UInt16 overloads pass the caller's variable itself
        /// by reference with no conversion. The width of the slot the native function writes into
        /// is therefore set by which overload the caller picks, and the wrapper does not compare it
        /// with InquireType.
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref SByte UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref Int16 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref UInt32 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref UInt64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, ref UInt16 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType)
        {
            MILExceptionHandler.RegisterMILCall();
            // This overload has no output variable, so it sends IntPtr.Zero in the pointer
            // position. The caller gets the answer only from the returned MIL_INT.
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, System.IntPtr.Zero );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }
        /// <summary>
        /// Caller-supplied memory is forwarded untouched. The caller owns that memory and chooses
        /// its size, and nothing here relates that size to InquireType.
        /// </summary>
        public static MIL_INT MbufInquire(MIL_ID BufId, Int64 InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquire(BufId.id, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquire");
            return Result;
        }

        /// <summary>
        /// Inquires the characteristics of a component stored in a MIL container.
        /// </summary>
        /// <remarks>
        /// Refer to the section Using MIL Containers in the MIL User Guide for an explanation of MIL containers.
        /// </remarks>
        /// <param name="ContainerBufId">Container buffer identifier.</param>
        /// <param name="Component">Component index or uniquely-identifying value.</param>
        /// <param name="InquireType">Specifies the type of inquiry to perform.</param>
        /// <param name="UserVarPtr">Pointer to the variable in which to store the inquired information.</param>
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, ref double UserVarPtr)
        {
            // Container inquiries add Component, which is forwarded unchanged as an Int64 and
            // selects the component by index or by identifying value. The rest follows the
            // MbufInquire pattern, including returning the native result only after the check.
            MILExceptionHandler.RegisterMILCall();
            // The double overload is the only floating-point output among the container inquiries;
            // the native function writes into the caller's double through the reference.
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Int64 and UInt64 variables are passed by reference as they are. Both are 8 bytes
            // wide, so they differ only in how the caller reads the written bits.
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, ref MIL_ID UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // As in MbufInquire, a MIL_ID answer lands in the id field of the caller's variable
            // through the reference.
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, ref UserVarPtr.id );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, ref UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, ref UInt64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }

        /// <summary>
        /// Inquires the characteristics of a component stored in a MIL container.
        /// </summary>
        /// <remarks>
        /// Refer to the section Using MIL Containers in the MIL User Guide for an explanation of MIL containers.
        /// </remarks>
        /// <param name="ContainerBufId">Container buffer identifier.</param>
        /// <param name="Component">Component index or uniquely-identifying value.</param>
        /// <param name="InquireType">Specifies the type of inquiry to perform.</param>
        /// <param name="UserVarPtr">Pointer to the variable in which to store the inquired information.</param>
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, long[] UserVarPtr)
        {
            // The long[] overload hands the array itself to the native function. The array's
            // length is neither passed nor checked here, so sizing it for what InquireType returns
            // is left entirely to the caller.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, MIL_ID[] UserVarPtr)
        {
            // A converter built from the caller's MIL_ID array before RegisterMILCall supplies
            // IntArray, and that array is what MILRaw receives instead of UserVarPtr.
            MIL_IDArrayToIntArrayConverter arrayh_UserVarPtr = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            // During the native call the converter's IntArray is the array being written, not the
            // caller's MIL_ID array.
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, arrayh_UserVarPtr.IntArray );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            // CopyBack runs after the error check returns and is the only step after the native
            // call that touches the converter. Without it, nothing in this method would carry
            // IntArray's contents back to UserVarPtr.
            arrayh_UserVarPtr.CopyBack();
            return Result;
        }
        /// <summary>
        /// This is the raw-pointer variant for containers. As with the IntPtr overload of
        /// MbufInquire, the memory belongs to the caller and is forwarded untouched.
        /// </summary>
        public static MIL_INT MbufInquireContainer(MIL_ID ContainerBufId, Int64 Component, Int64 InquireType, IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT Result = MILRaw.MbufInquireContainer(ContainerBufId.id, Component, InquireType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireContainer");
            return Result;
        }

        /// <summary>
        /// Inquires information about a feature in a Pixel Class Feature List object.
        /// </summary>
        /// <param name="BufId">Buffer Identifier of a Pixel Class Feature List Object.</param>
        /// <param name="InquireType">Inquiry type.</param>
        /// <param name="FeatureName">Name of the feature for which to query information.</param>
        /// <param name="UserVarType">Type of userVar.</param>
        /// <param name="UserVarPtr">Pointer to variable where to store inquired value.</param>
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, ref bool UserVarPtr)
        {
            // Feature inquiries return void, and whatever the MILRaw call returns is not used, so
            // the answer reaches the caller only through UserVarPtr. FeatureName is passed as a
            // string, and UserVarType is forwarded as given; the wrapper does not check that
            // UserVarType agrees with the C# type of UserVarPtr.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The bool, double, Int64 and MIL_INT scalar overloads differ only in the referenced
            // variable. Choosing the overload and setting UserVarType are therefore two separate
            // decisions the caller makes.
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, ref Int64 UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MIL_INT is unwrapped by reference to its value field, so the feature value is
            // written straight into the caller's variable.
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, ref UserVarPtr.value );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }

        /// <summary>
        /// Inquires information about a feature in a Pixel Class Feature List object.
        /// </summary>
        /// <param name="BufId">Buffer Identifier of a Pixel Class Feature List Object.</param>
        /// <param name="InquireType">Inquiry type.</param>
        /// <param name="FeatureName">Name of the feature for which to query information.</param>
        /// <param name="UserVarType">Type of userVar.</param>
        /// <param name="UserVarPtr">Pointer to variable where to store inquired value.</param>
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, bool[] UserVarPtr)
        {
            // The array overloads of MbufInquireFeature pass the array itself. Its length is
            // neither passed nor checked here.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, byte[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, double[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, Int64[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, UserVarPtr );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
        }
        public static void MbufInquireFeature(MIL_ID BufId, Int64 InquireType, string FeatureName, Int64 UserVarType, MIL_INT[] UserVarPtr)
        {
            // As in the MIL_ID[] container overload, the converter is created before
            // RegisterMILCall, its IntArray is what the native function receives, and CopyBack
            // runs only once CheckForMILError has returned.
            MIL_INTArrayToIntArrayConverter arrayh_UserVarPtr = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufInquireFeature(BufId.id, InquireType, FeatureName, UserVarType, arrayh_UserVarPtr.IntArray );
            MILExceptionHandler.CheckForMILError("MbufInquireFeature");
            // CopyBack is the only step here that moves IntArray's contents back toward
            // UserVarPtr. It must stay after the native call, because calling it earlier would
            // carry back values the call had not yet written.
            arrayh_UserVarPtr.CopyBack();
        }

        /// <summary>
        /// Links features of a container to another container.
        /// </summary>
        /// <param name="SrcContainerOrBufId">MIL Source container or buffer identifier.</param>
        /// <param name="TargetContainerOrBufId">MIL Target container or buffer identifier.</param>
        /// <param name="LinkOperation">Element to link from source buffer or container to terminal buffer or container.</param>
        /// <param name="ControlFlag">Specifies behavior of the function.</param>
        public static void MbufLink(MIL_ID SrcContainerOrBufId, MIL_ID TargetContainerOrBufId, Int64 LinkOperation, MIL_INT ControlFlag)
        {
            // LinkOperation is forwarded as an Int64, while ControlFlag is unwrapped to its value.
            // The order of the two ids decides which one the native call receives as the source
            // and which as the target.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufLink(SrcContainerOrBufId.id, TargetContainerOrBufId.id, LinkOperation, ControlFlag.value );
            MILExceptionHandler.CheckForMILError("MbufLink");
        }

        /// <summary>
        /// Loads an image from a file on disk to a buffer object.
        /// </summary>
        /// <remarks>
        /// To import files from another format to a new buffer, use MbufImport() instead of MbufLoad().
        /// </remarks>
        /// <param name="FileName">Name of the file from which to load the buffer.</param>
        /// <param name="BufId">Buffer identifier.</param>
        public static void MbufLoad(string FileName, MIL_ID BufId)
        {
            // The file name goes to the native call as a .NET string. The wrapper itself makes no
            // check on the path before calling.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufLoad(FileName, BufId.id );
            MILExceptionHandler.CheckForMILError("MbufLoad");
        }
        /// <param name="FileName">Name of the file from which to load the buffer.</param>
        public static void MbufLoad(MIL_INT FileName, MIL_ID BufId)
        {
            MILExceptionHandler.RegisterMILCall();
            // This overload takes the name as a MIL_INT and forwards its value in the same
            // position as the string overload; the wrapper does not interpret that value.
            MILRaw.MbufLoad(FileName.value, BufId.id );
            MILExceptionHandler.CheckForMILError("MbufLoad");
        }

        /// <summary>
        /// Writes data from an array to a MIL container.
        /// </summary>
        /// <remarks>
        /// Use call to copy user data to MIL buffers or containers.
        /// </remarks>
        /// <param name="DestBufId">Destination buffer.</param>
        /// <param name="UserArrayPtr">Pointer to user array.</param>
        public static void MbufPut(MIL_ID DestBufId, byte[] UserArrayPtr)
        {
            // Unlike MbufPut1d and MbufPut2d, MbufPut takes no offset or size. The array goes to
            // the native call as it is, and the wrapper does not compare its length with the
            // destination's size. Seven element types are offered for each of 1D, 2D and 3D
            // arrays, and the chosen overload decides the element width the native function
            // receives.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, SByte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        /// <summary>
        /// A C# rectangular array is stored as one contiguous block with the last index varying
        /// fastest. In a byte[480,640], for example, element [y,x] sits at offset y*640+x, and this
        /// is the order in which the native call sees the data.
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, SByte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        /// <summary>
        /// Three-dimensional arrays follow the same rule. In a byte[3,480,640], element [b,y,x]
        /// sits at offset b*480*640+y*640+x, so the first index changes slowest. The wrapper gives
        /// the indices no meaning of its own.
        /// </summary>
        public static void MbufPut(MIL_ID DestBufId, byte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, float[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int32[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, SByte[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, Int16[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt32[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }
        public static void MbufPut(MIL_ID DestBufId, UInt16[,,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut(DestBufId.id, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut");
        }

        /// <summary>
        /// Writes data in an array to a 1D MIL container.
        /// </summary>
        /// <remarks>
        /// Call MbufPut1d() to write user data to the horizontal portion of a MIL buffer or 1D container.
        /// </remarks>
        /// <param name="DestBufId">Destination container or buffer.</param>
        /// <param name="OffX">Horizontal index of destination conatiner where transfer will begin.</param>
        /// <param name="SizeX">Number of elements to transfer in the X direction.</param>
        /// <param name="UserArrayPtr">Pointer to user array.</param>
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, byte[] UserArrayPtr)
        {
            // MbufPut1d forwards OffX and SizeX as their raw values. With OffX 10 and SizeX 5, the
            // transfer covers destination positions 10 through 14. The array length is not passed,
            // so nothing here checks that the array holds at least SizeX elements.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, Int32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, SByte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, Int16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, UInt32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }
        public static void MbufPut1d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT SizeX, UInt16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut1d(DestBufId.id, OffX.value, SizeX.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut1d");
        }

        /// <summary>
        /// Writes data in an array to a 2D MIL container.
        /// </summary>
        /// <param name="DestBufId">Destination container or buffer.</param>
        /// <param name="OffX">Horizontal index of destination conatiner where transfer will begin.</param>
        /// <param name="OffY">Vertical index of destination conatiner where transfer will begin.</param>
        /// <param name="SizeX">Number of elements to transfer in the X direction.</param>
        /// <param name="SizeY">Number of elements to transfer in the Y direction.</param>
        /// <param name="UserArrayPtr">Pointer to user array.</param>
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[] UserArrayPtr)
        {
            // MbufPut2d forwards the region's offsets and sizes unwrapped. With OffX 8, OffY 4,
            // SizeX 16 and SizeY 2, the region spans columns 8 to 23 on rows 4 and 5, which is 32
            // elements. The wrapper does not check the array's length against SizeX times SizeY.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, SByte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UInt32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UInt16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        /// <summary>
        /// The 2D-array overloads take the same offsets and sizes as the 1D-array ones. A
        /// byte[2,16] holds the 32 elements of the example above, but the wrapper does not compare
        /// the array's dimensions with SizeY and SizeX.
        /// </summary>
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, SByte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, Int16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UInt32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }
        public static void MbufPut2d(MIL_ID DestBufId, MIL_INT OffX, MIL_INT OffY, MIL_INT SizeX, MIL_INT SizeY, UInt16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPut2d(DestBufId.id, OffX.value, OffY.value, SizeX.value, SizeY.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPut2d");
        }

        /// <summary>
        /// Copies data from a 1D or 2D array to a specific band of a buffer.
        /// </summary>
        /// <remarks>
        /// Use MbufPutColor() to map user data to a single band of a color MIL buffer.
        /// </remarks>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, byte[] UserArrayPtr)
        {
            // MbufPutColor forwards DataFormat unchanged as an Int64 and unwraps Band to its
            // value. No offsets or sizes are passed. The overloads cover the same seven element
            // types as MbufPut, but for 1D and 2D arrays only, with no 3D form.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, float[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, Int32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, SByte[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, Int16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, UInt32[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, UInt16[] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        /// <summary>
        /// The 2D form passes the rectangular array directly, so its elements reach the native call
        /// with the last index varying fastest, as for MbufPut.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, byte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, float[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, Int32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, SByte[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, Int16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, UInt32[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
        /// <summary>
        /// Each element type here has both a 1D and a 2D overload. Because these wrappers do no
        /// conversion, each one relies on MILRaw offering a signature for that exact array type.
        /// </summary>
        public static void MbufPutColor(MIL_ID DestBufId, Int64 DataFormat, MIL_INT Band, UInt16[,] UserArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MbufPutColor(DestBufId.id, DataFormat, Band.value, UserArrayPtr );
            MILExceptionHandler.CheckForMILError("MbufPutColor");
        }
    }
}
