using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Matrox.TordeTra.Utilities;
using Matrox.TordeTra.Attributes;

namespace Matrox.TordeTra
{
public partial class MIL
{
    // M_DEFAULT is defined in MIL.Macros.Mapp.Overloads.cs (one copy in the build)

    ///<summary>
    /// Edge accessor MedgePut functions that automatically resize the arrays to NumEdgels.
    /// Read the following for more information.<br/><br/>
    ///<scopeblock scope="RefMgm">
    /// If the <CODE>Num&lt;ElementsPerGroup&gt;</CODE> parameter value is greater than size of the input arrays, unpredictable
    /// results or a system crash can occur.
    ///</scopeblock>
    ///
    ///Not all parameters are supported by these functions, only the most common ones.
    /// There are additional ones in the enclosing class.
    /// </summary>
    public static void MedgePut  (MIL_ID ResultEdgeId, MIL_INT NumEdgels, IList<MIL_INT> ChainIndexArrayPtr, IList<Double> PosXArrayPtr, IList<Double> PosYArrayPtr, IntPtr AngleArrayPtr, IList<Double> MagnitudeArrayPtr, long ControlFlag) {
        // A NumEdgels of M_DEFAULT (0x10000000, the same value as the constant above), or any
        // count larger than the X list, is replaced by the X list's length. For example, a request
        // for 500 edgels with a 120-item X list sends 120. Only PosXArrayPtr is measured, so the
        // other lists must hold at least that many items.
        if ((NumEdgels == ((MIL_INT)0x0000000010000000)) || NumEdgels > PosXArrayPtr.Count)
            NumEdgels = PosXArrayPtr.Count;
        // Each list is copied to a new array before the call, so later changes to the caller's
        // lists are not seen here. Changes made by the native side are not copied back into the
        // lists.
        MedgePut       (ResultEdgeId, NumEdgels, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, MagnitudeArrayPtr.ToArray(), ControlFlag     );
    }
    ///<summary>
    /// Edge accessor MedgePut functions that automatically resize the arrays to NumEdgels.
    /// Read the following for more information.<br/><br/>
    ///<scopeblock scope="RefMgm">
    /// If the <CODE>Num&lt;ElementsPerGroup&gt;</CODE> parameter value is greater than size of the input arrays, unpredictable
    /// results or a system crash can occur.
    ///</scopeblock>
    ///
    ///Not all parameters are supported by these functions, only the most common ones.
    /// There are additional ones in the enclosing class.
    /// </summary>
    public static void MedgePut  (MIL_ID ResultEdgeId, MIL_INT NumEdgels, IList<MIL_INT> ChainIndexArrayPtr, IList<Double> PosXArrayPtr, IList<Double> PosYArrayPtr, IntPtr AngleArrayPtr, IntPtr MagnitudeArrayPtr, long ControlFlag) {
        // This uses the same clamp as the overload above: M_DEFAULT, or a count larger than
        // PosXArrayPtr.Count, becomes that count. Only the X list bounds the value.
        if ((NumEdgels == ((MIL_INT)0x0000000010000000)) || NumEdgels > PosXArrayPtr.Count)
            NumEdgels = PosXArrayPtr.Count;
        // Here both angle and magnitude stay as raw pointers. Only the chain index and position
        // lists are turned into arrays.
        MedgePut       (ResultEdgeId, NumEdgels, ChainIndexArrayPtr.ToArray(), PosXArrayPtr.ToArray(), PosYArrayPtr.ToArray(), AngleArrayPtr, MagnitudeArrayPtr, ControlFlag     );
    }

    ///<summary>
    /// Stream object into or from a memory stream.
    /// </summary>
    public static void MedgeStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, ref MIL_INT SizeByteVarPtr) {
    // MedgeStream is passed twice so that StreamUtilities can choose the matching overload for the
    // operation. The name string labels any error that is raised.
    StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr, ref SizeByteVarPtr, MedgeStream, MedgeStream, "MedgeStream");
    }
    ///<summary>
    /// Stream object into or from a memory stream.
    /// </summary>
    public static void MedgeStream(ref System.IO.MemoryStream MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextOrResultEdgeIdPtr, IntPtr SizeByteVarPtr) {
    // This is the same as above, except that the size goes out through a raw pointer instead of a
    // ref variable.
    StreamUtilities.StreamMemory(ref MemPtrOrFileName, SysId, Operation, StreamType, Version, ControlFlag, ref ContextOrResultEdgeIdPtr, SizeByteVarPtr, MedgeStream, MedgeStream, "MedgeStream");
    }

    /// <summary>
    /// Retrieves information about the FPGA board related to a CoaXPress FPGA command context.
    /// </summary>
    /// <param name="FpgaCommandContext">The FPGA command context to inquire.</param>
    /// <param name="InquireType">The specific information to retrieve.</param>
    /// <param name="UserVarPtr">A <see cref="StringBuilder"/> variable where the requested string is returned.</param>
    public static void MfpgaCommandInquire(MIL_FPGA_CONTEXT FpgaCommandContext, long InquireType, StringBuilder UserVarPtr)
    {
        // Determine the size of the requested string
        MIL_INT sizeByteVar = 0;
        // Adding this offset to InquireType makes the first call return a length in sizeByteVar
        // instead of the string. The second call below uses the plain InquireType.
        MfpgaCommandInquire(FpgaCommandContext, InquireType + 5497558138880L, ref sizeByteVar);

        // If the reported length is zero or negative, the builder is left unchanged and the native
        // string call is skipped.
        if (sizeByteVar > 0)
        {
            // Adjust the capacity of the return variable to the size of the requested string
            UserVarPtr.EnsureCapacity((int)sizeByteVar);
            // RegisterMILCall must come before the raw call, and CheckForMILError must come right
            // after it. That order lets any error from this call be caught and reported under the
            // given name.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MfpgaCommandInquire(FpgaCommandContext, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaCommandInquire");
        }
    }

    /// <summary>
    /// Retrieves information about an FPGA board related to an FPGA device.
    /// </summary>
    /// <param name="MilSystemId">The MIL system identifier of the MIL Framegrabber system that hosts the FPGA board.</param>
    /// <param name="FpgaDeviceNumber">The detection number of the device. The first device has zero as its <see cref="FpgaDeviceNumber"/>, the second device has one, and so on.</param>
    /// <param name="InquireType">The type of information to return in the variable pointed by <see cref="UserVarPtr"/>.</param>
    /// <param name="UserVarPtr">A <see cref="StringBuilder"/> where the requested string is returned.</param>
    /// <remarks>
    /// For more information on device detection please refer to <see cref="FpgaDeviceNumber"/> for more information.
    /// </remarks>
    public static MIL_INT MfpgaInquire(MIL_ID MilSystemId, MIL_INT FpgaDeviceNumber, long InquireType, StringBuilder UserVarPtr)
    {
        // Determine the size of the requested string
        MIL_INT sizeByteVar = 0;
        // The size query's return value is kept so that it is what the caller gets back when no
        // string is fetched.
        MIL_INT retVal = MfpgaInquire(MilSystemId, FpgaDeviceNumber, InquireType + 5497558138880L, ref sizeByteVar);

        // When the length is zero or less, the method returns the size query's result and leaves
        // UserVarPtr untouched.
        if (sizeByteVar > 0)
        {
            // Adjust the capacity of the return variable to the size of the requested string
            UserVarPtr.EnsureCapacity((int)sizeByteVar);
            MILExceptionHandler.RegisterMILCall();
            // This overwrites retVal with the result of the string call, so the caller sees this
            // value whenever a string was read.
            retVal = (MIL_INT)MILRaw.MfpgaInquire(MilSystemId.id, FpgaDeviceNumber.value, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfpgaInquire");
       }
       // This returns either the size query's result or the string call's result, depending on
       // which call ran last.
       return retVal;
    }

    /// <summary>
    /// Immediately shuts down MIL, and returns a custom exit code and a message to the operating system.
    /// </summary>
    /// <param name="Code">An exit code to be returned to the operating system.</param>
    /// <param name="Message">An exit message to be returned to the operating system.</param>
    public static MIL_INT MfuncCustomExit(MIL_INT Code, String Message)
    {
        // The call is wrapped the same way as the others, so an exit error is still checked. That
        // check is only reached if the native call returns.
        MILExceptionHandler.RegisterMILCall();
        MIL_INT retValue = MILRaw.MfuncCustomExit(Code, Message);
        MILExceptionHandler.CheckForMILError("MfuncCustomExit");
        return retValue;
    }

    /// <summary>
    /// Retrieves information about the callback function represented by MilObjectId.
    /// </summary>
    /// <param name="MilObjectId">The MIL identifier of the object representing the callback function to interact with.</param>
    /// <param name="InquireType">The specific information to retrieve (see table below).</param>
    /// <param name="UserVarPtr">A <see cref="StringBuilder"/> variable where the requested string is returned.</param>
    public static MIL_INT MfuncInquire(MIL_ID MilObjectId, long InquireType, StringBuilder UserVarPtr)
    {
        // This stays 0 when the size query reports no string, and that 0 is returned without a
        // second native call.
        MIL_INT retVal = 0;
        MIL_INT sizeByteVar = 0;

        // Determine the size of the requested string
        MfuncInquire(MilObjectId, InquireType + 5497558138880L, ref sizeByteVar);

        // A non-positive size skips the string call, and the method returns 0.
        if (sizeByteVar > 0)
        {
            // Adjust the capacity of the return variable to the size of the requested string
            UserVarPtr.EnsureCapacity((int)sizeByteVar);
            MILExceptionHandler.RegisterMILCall();
            // The second call passes the plain InquireType without the size offset, so the string
            // itself is written into UserVarPtr.
            retVal = (MIL_INT)MILRaw.MfuncInquire(MilObjectId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MfuncInquire");
        }

        // This is 0 unless the string call ran.
        return retVal;
    }

    /// <summary>
    /// Returns the identifier of the parameter bound with the MIL callback function.
    /// </summary>
    /// <param name="FunctionId">MIL identifier of the MIL object that represents the callback function to interact with.</param>
    /// <param name="ParamIndex">Index of the parameter for which to return the identifier; the first parameter has a value of M_DEFAULT.</param>
    /// <param name="ParamValueId">MIL identifier or the value buffer bound with the MIL callback function.</param>
    /// <param name="ParamIs">Type of object bound to the parameter (<see cref="MIL_OBJECT_TYPE"/>).</param>
    /// <param name="Attribute">Hints that MIL must raise the M_CALLBACK_PARAM_MODIFIED event when the callback function's parameter is modified.</param>
    [DeprecatedVersion(900)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete]
    public static void MfuncParamId(MIL_ID FunctionId, MIL_INT ParamIndex, MIL_ID ParamValueId, long ParamIs, MIL_INT Attribute)
    {
        // This forwards unchanged to MfuncParamMilId and adds nothing beyond the obsolete marking.
        MfuncParamMilId(FunctionId, ParamIndex, ParamValueId, ParamIs, Attribute);
    }

    /// <summary>
    /// Returns the user-supplied text or MIL object's name parameter bound with the MIL callback function.
    /// </summary>
    /// <param name="ContextFuncId">MIL identifier of the MIL object that represents the callback function to interact with.</param>
    /// <param name="ParamIndex">Index of the parameter for which to return the value; the first parameter has a value of M_DEFAULT.</param>
    /// <param name="ParamValuePtr">A <see cref="StringBuilder"/> variable where the requested string is returned.</param>
    /// <param name="NumOfItems">Number of items in the output string (the array size).</param>
    /// <param name="Attribute">Hints that MIL must raise the M_CALLBACK_PARAM_MODIFIED event when the callback function's parameter is modified.</param>
    public static void MfuncParamMilText(MIL_ID ContextFuncId, MIL_INT ParamIndex, StringBuilder ParamValuePtr, MIL_INT NumOfItems, MIL_INT Attribute)
    {
        // Adjust the capacity of the return variable to the size of the requested string
        ParamValuePtr.EnsureCapacity((int)NumOfItems);
        // The capacity comes from the caller's NumOfItems, not from a size query. A value larger
        // than int's range is cut short by the cast above.
        MILExceptionHandler.RegisterMILCall();
        // The MIL_INT arguments are unwrapped to their raw value fields for the native signature.
        MILRaw.MfuncParamMilText(ContextFuncId.id, ParamIndex.value, ParamValuePtr, NumOfItems.value, Attribute.value);
        MILExceptionHandler.CheckForMILError("MfuncParamMilText");
    }

    /// <summary>
    /// Returns the value parameter bound with the MIL callback function.
    /// </summary>
    /// <param name="ContextFuncId">MIL identifier of the MIL object that represents the callback function to interact with.</param>
    /// <param name="ParamIndex">Index of the parameter for which to return the value; the first parameter has a value of M_DEFAULT.</param>
    /// <param name="ParamValuePtr">A <see cref="StringBuilder"/> variable where the requested string is returned.</param>
    public static void MfuncParamValue(MIL_ID ContextFuncId, MIL_INT ParamIndex, StringBuilder ParamValuePtr)
    {
        // Unlike the inquire methods, this one calls EnsureCapacity and the native function even
        // when the reported size is zero.
        MIL_INT sizeByteVar = 0;

        // Determine the size of the requested string
        MfuncInquire(ContextFuncId, (long)((MIL_INT)16777216 + ParamIndex), ref sizeByteVar);

        // Adjust the capacity of the return variable to the size of the requested string
        ParamValuePtr.EnsureCapacity((int)sizeByteVar);
        // The size query above runs outside this register/check pair. Only the value fetch below
        // is checked under the name "MfuncParamValue".
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MfuncParamValue(ContextFuncId.id, ParamIndex.value, ParamValuePtr);
        MILExceptionHandler.CheckForMILError("MfuncParamValue");
    }

    /// <summary>
    /// Copies a range of graphics from <paramref name="SrcIListGraId"/> graphic list to <paramref name="DstIListGraId"/> graphic list.
    /// Graphics can be copied individually or in a group.
    /// When copying a range of graphics, a M_GROUP graphic is automatically added around the selection.
    /// MgraCopy returns the label of each copied clip group graphic in the destination graphic list.
    /// </summary>
    /// <param name="SrcIListGraId">Source graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="DstIListGraId">Destination graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="Operation">Operation performed on indexes or labels when copying graphics (see docs for more info).</param>
    /// <param name="InsertLocation">
    ///      Location where to copy the source graphics in the destination graphic list (index or label).<br/>
    ///      Specify: A value from 0 to the graphics in the destination list's count to insert after the graphic at the index or a value from 0 to minus the graphics in the destination list's count to insert before the graphic at the index.
    /// </param>
    /// <param name="NumGraphics">Number of indexes or labels to copy. Specify M_ALL if copying a single graphic.</param>
    /// <param name="SrcIndexOrLabelArrayPtr">Array of indexes or labels of the graphics to copy. Specify &quot;NULL&quot; to use copy a single graphic.</param>
    /// <param name="DstLabelArrayPtr">Array that receives the label of each copied graphic.</param>
    /// <param name="ControlFlag">Control flag.</param>
    public static void MgraCopy(MIL_ID SrcIListGraId, MIL_ID DstIListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IList<MIL_INT> SrcIndexOrLabelArrayPtr, out IList<MIL_INT> DstLabelArrayPtr, long ControlFlag)
    {
        // The sentinel 0x40000000 skips clamping entirely. Any other count is bounded by the
        // source list below.
        if (NumGraphics != ((MIL_INT)0x40000000))
        {
            // M_DEFAULT, or a count above the source list's length, becomes the list length. For
            // example, 10 requested with 4 items gives 4.
            if ((NumGraphics == ((MIL_INT)0x0000000010000000)) || NumGraphics > SrcIndexOrLabelArrayPtr.Count)
                NumGraphics = SrcIndexOrLabelArrayPtr.Count;
        }

        // This array receives one destination label per copied graphic, so its length must match
        // the count passed to the native call.
        MIL_INT[] dstArrayPtr;

        // For the 0x40000000 sentinel there is no caller count to size the result, so the source
        // list's size is asked for first.
        if (NumGraphics == ((MIL_INT)0x40000000))
        {
            //Retrieve the list sizeY in order to create the dstarray.
            MIL_INT listSizeY = 0;
            // This fills listSizeY with the number of graphics in the source list, which then sets
            // the length of the label array.
            MgraInquireList(SrcIListGraId, (MIL_INT)0x08000000, (MIL_INT)0x10000000, 549755815407L, ref listSizeY);
            // The array is allocated before the size is checked below, so its length equals the
            // inquired count.
            dstArrayPtr = new MIL_INT[(int)listSizeY];
            // When the source list is empty, nothing is copied and the caller gets a one-item
            // placeholder array.
            if (listSizeY <= 0) {
                DstLabelArrayPtr = new MIL_INT[1];
                return;
            }
        }
        else {
            // In the normal case the result length equals the already-clamped count. For example,
            // a clamp to 4 gives a 4-item array.
            dstArrayPtr = new MIL_INT[(int)NumGraphics];
        }

        // The source list is copied to an array, and dstArrayPtr is filled in place by the native
        // call.
        MgraCopy(SrcIListGraId, DstIListGraId, Operation, InsertLocation, NumGraphics, SrcIndexOrLabelArrayPtr.IlistToArray(), dstArrayPtr, ControlFlag);
        // The filled array is returned directly as the IList output.
        DstLabelArrayPtr = dstArrayPtr;   
    }

    /// <summary>
    /// Copies a range of graphics from <paramref name="SrcIListGraId"/> graphic list to <paramref name="DstIListGraId"/> graphic list.
    /// Graphics can be copied individually or in a group.<br/>
    /// When copying a range of graphics, a M_GROUP graphic is automatically added around the selection.<br/>
    /// MgraCopy returns the label of each copied clip group graphic in the destination graphic list.
    /// </summary>
    /// <param name="SrcIListGraId">Source graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="DstIListGraId">Destination graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="Operation">Operation performed on indexes or labels when copying graphics (see docs for more info).</param>
    /// <param name="InsertLocation">
    /// Location where to copy the source graphics in the destination graphic list (index or label).<BR/>
    /// Specify: A value from 0 to the graphics in the destination list's count to insert after the graphic at the index or a value from 0 to minus the graphics in the destination list's count to insert before the graphic at the index.
    /// </param>
    /// <param name="NumGraphics">Number of indexes or labels to copy. Specify M_ALL if copying a single graphic.</param>
    /// <param name="SrcIndexOrLabelArrayPtr">Array of indexes or labels of the graphics to copy. Specify &quot;NULL&quot; to use copy a single graphic.</param>
    /// <param name="DstLabelArrayPtr">Array that receives the label of each copied graphic.</param>
    /// <param name="ControlFlag">Control flag.</param>
    public static void MgraCopy(MIL_ID SrcIListGraId, MIL_ID DstIListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IList<MIL_INT> SrcIndexOrLabelArrayPtr, IntPtr DstLabelArrayPtr, long ControlFlag)
    {
        // 1073741824 is the same sentinel as 0x40000000 below, written in decimal. Counts other
        // than the sentinel are clamped to the source list.
        if (NumGraphics != ((MIL_INT)1073741824))
        {
            // M_DEFAULT, or an oversized count, is replaced by SrcIndexOrLabelArrayPtr.Count.
            if ((NumGraphics == ((MIL_INT)0x0000000010000000)) || NumGraphics > SrcIndexOrLabelArrayPtr.Count)
                NumGraphics = SrcIndexOrLabelArrayPtr.Count;
        }

        // With the sentinel, the copy runs only if the source list holds at least one graphic.
        if (NumGraphics == ((MIL_INT)0x40000000))
        {
            //Retrieve the list sizeY to make sure it is larger than 0
            MIL_INT listSizeY = 0;
            // This query is used only to test for an empty list. The caller supplies the
            // destination buffer, so nothing is allocated here.
            MgraInquireList(SrcIListGraId, (MIL_INT)0x08000000, (MIL_INT)0x10000000, 549755815407L, ref listSizeY);

            if (listSizeY <= 0) {
                // An empty source list returns without a copy, and the caller's buffer is left
                // untouched.
                return;
            }
        }

        // The caller owns DstLabelArrayPtr and must make it large enough for NumGraphics labels.
        MgraCopy(SrcIListGraId, DstIListGraId, Operation, InsertLocation, NumGraphics, SrcIndexOrLabelArrayPtr.IlistToArray(), DstLabelArrayPtr, ControlFlag);
    }

    /// <summary>
    /// Copies a range of graphics from <paramref name="SrcIListGraId"/> graphic list to <paramref name="DstIListGraId"/> graphic list.
    /// Graphics can be copied individually or in a group.
    /// When copying a range of graphics, a M_GROUP graphic is automatically added around the selection.
    /// MgraCopy returns the label of each copied clip group graphic in the destination graphic list.
    /// </summary>
    /// <param name="SrcIListGraId">Source graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="DstIListGraId">Destination graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="Operation">Operation performed on indexes or labels when copying graphics (see docs for more info).</param>
    /// <param name="InsertLocation">
    /// Location where to copy the source graphics in the destination graphic list (index or label).<BR/>
    /// Specify: A value from 0 to the graphics in the destination list's count to insert after the graphic at the index or a value from 0 to minus the graphics in the destination list's count to insert before the graphic at the index.<BR/>
    /// </param>
    /// <param name="NumGraphics">Number of indexes or labels to copy. Specify M_ALL if copying a single graphic.</param>
    /// <param name="SrcIndexOrLabelArrayPtr">Array of indexes or labels of the graphics to copy. Specify &quot;NULL&quot; to use copy a single graphic.</param>
    /// <param name="DstLabelArrayPtr">Array that receives the label of each copied graphic.</param>
    /// <param name="ControlFlag">Control flag.</param>
    public static void MgraCopy(MIL_ID SrcIListGraId, MIL_ID DstIListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, IntPtr SrcIndexOrLabelArrayPtr, out IList<MIL_INT> DstLabelArrayPtr, long ControlFlag)
    {
        // The source indexes are a raw pointer here, so NumGraphics is not clamped against any
        // list.
        MIL_INT[] dstArrayPtr;

        // With the sentinel, the label array is sized from the source list's graphic count.
        if (NumGraphics == ((MIL_INT)1073741824))
        {
            //Retrieve the list sizeY in order to create the dstarray.
            MIL_INT listSizeY = 0;
            // This uses the same query as the other overloads, with the same arguments written in
            // decimal.
            MgraInquireList(SrcIListGraId, (MIL_INT)134217728, (MIL_INT)268435456, 549755815407, ref listSizeY);
            dstArrayPtr = new MIL_INT[(int)listSizeY];
            // An empty source list skips the copy and returns a one-item placeholder array.
            if (listSizeY <= 0) {
                DstLabelArrayPtr = new MIL_INT[1];
                return;
            }
        }
        else {
            // Without the sentinel, the caller's NumGraphics is used unclamped as the label array
            // length.
            dstArrayPtr = new MIL_INT[(int)NumGraphics];
        }

        // The native side writes one label per copied graphic into dstArrayPtr.
        MgraCopy(SrcIListGraId, DstIListGraId, Operation, InsertLocation, NumGraphics, SrcIndexOrLabelArrayPtr, dstArrayPtr, ControlFlag);
        // The filled array is handed back as the output list.
        DstLabelArrayPtr = dstArrayPtr; 
    }

    /// <summary>
    /// Copies one or more graphics from <paramref name="SrcListGraId"/> graphic list to <paramref name="DstListGraId"/> graphic list.<br/>
    /// Graphics can be copied individually or in a group.
    /// When copying a range of graphics, a M_GROUP graphic is automatically added around the selection.
    /// MgraCopy returns the label of each copied clip group graphic in the destination graphic list.
    /// </summary>
    /// <param name="SrcListGraId">Source graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="DstListGraId">Destination graphic list. Must be a MIL identifier or M_DEFAULT.</param>
    /// <param name="Operation">Operation performed on indexes or labels when copying graphics (see docs for more info).</param>
    /// <param name="InsertLocation">
    /// Location where to copy the source graphics in the destination graphic list (index or label).<BR/>
    /// Specify: A value from 0 to the graphics in the destination list's count to insert after the graphic at the index or a value from 0 to minus the graphics in the destination list's count to insert before the graphic at the index.
    /// </param>
    /// <param name="NumGraphics">Number of indexes or labels to copy. Specify M_ALL if copying a single graphic.</param>
    /// <param name="SrcIndexOrLabelArrayPtr">Array of indexes or labels of the graphics to copy. Specify &quot;NULL&quot; to use copy a single graphic.</param>
    /// <param name="DstLabelArrayPtr">Array that receives the label of each copied graphic.</param>
    /// <param name="ControlFlag">Control flag.</param>
    [Obsolete("Supply an array to SrcIndexOrLabelArrayPtr instead of a ref")]
    [DeprecatedVersion(1050)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MgraCopy(MIL_ID SrcListGraId, MIL_ID DstListGraId, long Operation, MIL_INT InsertLocation, MIL_INT NumGraphics, ref MIL_INT SrcIndexOrLabelArrayPtr, ref MIL_INT DstLabelArrayPtr, long ControlFlag)
    {
        // This is the deprecated single-value form, where each ref points to one MIL_INT value
        // field.
        MILExceptionHandler.RegisterMILCall();
        // Passing the value fields by ref lets the native side write the destination label
        // straight into the caller's variable.
        MILRaw.MgraCopy(SrcListGraId.id, DstListGraId.id, Operation, InsertLocation.value, NumGraphics.value, ref SrcIndexOrLabelArrayPtr.value, ref DstLabelArrayPtr.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MgraCopy");
    }

    ///<summary>
    /// Draws dots in a GraphicList or into an Image where each dot's position is determined by its corresponding item in the PosXArrayPtr and PosYArrayPtr arrays.
    /// Dots are 0-width and 0-height and are not visible if the GraColor (sometimes ForeColor) is transparent.<br/>
    ///<br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the MgraDots
    /// version with an input argument named ContextGraId. If the NumberOfDots argument is greater than the amount of points in the input PosX and PosY vectors MIL will automatically
    /// read only the specified amount of points in the input PosX and PosY vectors.
    ///<br/></summary>
    public static void MgraDots    (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, IList<Double> PosXArrayPtr, IList<Double> PosYArrayPtr, long ControlFlag) {
        // The count is clamped and the lists are copied to arrays in AutoResizeMgraDots. The
        // native overload is passed in as the delegate.
        AutoResizeMgraDots(ContextGraId, DstImageBufOrIListGraId, NumberOfDots, PosXArrayPtr, PosYArrayPtr, ControlFlag, MgraDots);
    }

    ///<summary>
    /// Draws dots in a GraphicList or into an Image where each dot's position is determined by its corresponding item in the PosXArrayPtr and PosYArrayPtr arrays.
    /// Dots are 0-width and 0-height and are not visible if the GraColor (sometimes ForeColor) is transparent.<br/>
    ///<br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the MgraDots
    /// version with an input argument named ContextGraId. If the NumberOfDots argument is greater than the amount of points in the input PosX and PosY vectors MIL will automatically
    /// read only the specified amount of points in the input PosX and PosY vectors.
    ///<br/></summary>
    public static void MgraDots    (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, IList<MIL_INT> PosXArrayPtr, IList<MIL_INT> PosYArrayPtr, long ControlFlag) {
        // This is the same as above for MIL_INT coordinates.
        AutoResizeMgraDots(ContextGraId, DstImageBufOrIListGraId, NumberOfDots, PosXArrayPtr, PosYArrayPtr, ControlFlag, MgraDots);
    }

    ///<summary>
    /// Draws dots in a GraphicList or into an Image where each dot's position is determined by its corresponding item in the PosXArrayPtr and PosYArrayPtr arrays.
    /// Dots are 0-width and 0-height and are not visible if the GraColor (sometimes ForeColor) is transparent.<br/>
    ///<br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the MgraDots
    /// version with an input argument named ContextGraId. If the NumberOfDots argument is greater than the amount of points in the input PosX and PosY vectors MIL will automatically
    /// read only the specified amount of points in the input PosX and PosY vectors.
    ///<br/></summary>
    public static void MgraDots    (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, IList<Int32> PosXArrayPtr, IList<Int32> PosYArrayPtr, long ControlFlag) {
        // This is the same as above for Int32 coordinates.
        AutoResizeMgraDots(ContextGraId, DstImageBufOrIListGraId, NumberOfDots, PosXArrayPtr, PosYArrayPtr, ControlFlag, MgraDots);
    }

    ///<summary>
    /// Draws dots in a GraphicList or into an Image where each dot's position is determined by its corresponding item in the PosXArrayPtr and PosYArrayPtr arrays.
    /// Dots are 0-width and 0-height and are not visible if the GraColor (sometimes ForeColor) is transparent.<br/>
    ///<br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the MgraDots
    /// version with an input argument named ContextGraId. If the NumberOfDots argument is greater than the amount of points in the input PosX and PosY vectors MIL will automatically
    /// read only the specified amount of points in the input PosX and PosY vectors.
    ///<br/></summary>
    public static void MgraDots    (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, IList<Int64> PosXArrayPtr, IList<Int64> PosYArrayPtr, long ControlFlag) {
        // This is the same as above for Int64 coordinates.
        AutoResizeMgraDots(ContextGraId, DstImageBufOrIListGraId, NumberOfDots, PosXArrayPtr, PosYArrayPtr, ControlFlag, MgraDots);
    }

    /// <summary>
    /// This clamps NumberOfDots to the X list and forwards arrays to graDots. The strict checks run
    /// only when RuntimeOptions.UseSafeType is set.
    /// </summary>
    private static void AutoResizeMgraDots<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfDots, IList<UserType> PosXArrayPtr, IList<UserType> PosYArrayPtr, long ControlFlag, MgraDots_TArray<UserType> graDots)
    {
        // When safe type is off, none of the checks below run. A short Y list is then not detected
        // here.
        if (RuntimeOptions.UseSafeType)
        {
            // M_DEFAULT is positive, so it passes this check.
            if (NumberOfDots <= 0)
            {
                SafeTypeUtilities.SafeTypeError("MgraDots", "NumberOfDots parameter must be greater than zero.");
            }
            // Only the X list is tested for emptiness. The Y list is covered by the equal-length
            // check that follows.
            if (PosXArrayPtr.Count == 0)
            {
                SafeTypeUtilities.SafeTypeError("MgraDots", "The input lists cannot be empty.");
            }
            if (PosXArrayPtr.Count != PosYArrayPtr.Count)
            {
                SafeTypeUtilities.SafeTypeError("MgraDots", "The input lists must have the same size.");
            }
            // M_DEFAULT is allowed even though it is larger than any normal list length, because
            // it is replaced by the list length below.
            if (NumberOfDots > PosXArrayPtr.Count && NumberOfDots != ((MIL_INT)0x0000000010000000))
            {
                SafeTypeUtilities.SafeTypeError("MgraDots", "NumberOfDots parameter must be smaller or equal (M_DEFAULT) to the size of input vectors.");
            }
        }

        // This clamp runs whether or not safe type is on. For example, M_DEFAULT with 7 points
        // draws 7 dots.
        if ((NumberOfDots == ((MIL_INT)0x0000000010000000)) || NumberOfDots > PosXArrayPtr.Count)
            NumberOfDots = PosXArrayPtr.Count;

        // Both lists are copied to arrays, so later changes to them do not affect the call.
        graDots(ContextGraId, DstImageBufOrIListGraId, NumberOfDots, PosXArrayPtr.IlistToArray(), PosYArrayPtr.IlistToArray(), ControlFlag);
    } 

    ///<summary>
    /// Draws a series of lines or polyline in a GraphicList or an ImageBuffer.
    /// Lines can be drawn using 0 width and 0 height which are visible if the GraColor (sometimes ForeColor) is opaque.<br/>
    /// <br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the
    /// MgraLines version with an input argument named ContextGraId.<br/>
    /// <br/>
    /// Lines are drawn using the MIL standard line mode on DstGraphicListId (see <see cref="MIL._MX(System.Int64)"/>) if the ContextGraId is a
    /// MIL_ID. Lines are drawn using MIL unadjusted float line mode if the line start X and Y and finish X and Y are
    /// type float on DstImageBufOrIListGraId (see <see cref="MIL._MX(System.Int64)"/> -X or <see cref="MIL._MX(System.Int64)"/>+X) if the ContextGraId is a MIL_ID.
    /// If the NumberOfLinesOrVertices argument is greater than the amount of points in the input X, Y vectors and secondary X, and Y vectors MIL 
    /// will automatically read only the specified amount of points in the input X, Y, X2 and Y2 vectors.
    /// </summary>
    public static void MgraLines   (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<Double> XPtr, IList<Double> YPtr, IList<Double> X2Ptr, IList<Double> Y2Ptr, long ControlFlag) {
        // This forwards to AutoResizeMgraLines, which checks for nulls and clamps the count before
        // calling the native overload.
        AutoResizeMgraLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag, MgraLines);
    }

    ///<summary>
    /// Draws a series of lines or polyline in a GraphicList or an ImageBuffer.
    /// Lines can be drawn using 0 width and 0 height which are visible if the GraColor (sometimes ForeColor) is opaque.<br/>
    /// <br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the
    /// MgraLines version with an input argument named ContextGraId.<br/>
    /// <br/>
    /// Lines are drawn using the MIL standard line mode on DstGraphicListId (see <see cref="MIL._MX(System.Int64)"/>) if the ContextGraId is a
    /// MIL_ID. Lines are drawn using MIL unadjusted float line mode if the line start X and Y and finish X and Y are
    /// type float on DstImageBufOrIListGraId (see <see cref="MIL._MX(System.Int64)"/> -X or <see cref="MIL._MX(System.Int64)"/>+X) if the ContextGraId is a MIL_ID.
    /// If the NumberOfLinesOrVertices argument is greater than the amount of points in the input X, Y vectors and secondary X, and Y vectors MIL 
    /// will automatically read only the specified amount of points in the input X, Y, X2 and Y2 vectors.
    /// </summary>
    public static void MgraLines   (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<MIL_INT> XPtr, IList<MIL_INT> YPtr, IList<MIL_INT> X2Ptr, IList<MIL_INT> Y2Ptr, long ControlFlag) {
        // This is the same as above for MIL_INT coordinates.
        AutoResizeMgraLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag, MgraLines);
    }

    ///<summary>
    /// Draws a series of lines or polyline in a GraphicList or an ImageBuffer.
    /// Lines can be drawn using 0 width and 0 height which are visible if the GraColor (sometimes ForeColor) is opaque.<br/>
    /// <br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the
    /// MgraLines version with an input argument named ContextGraId.<br/>
    /// <br/>
    /// Lines are drawn using the MIL standard line mode on DstGraphicListId (see <see cref="MIL._MX(System.Int64)"/>) if the ContextGraId is a
    /// MIL_ID. Lines are drawn using MIL unadjusted float line mode if the line start X and Y and finish X and Y are
    /// type float on DstImageBufOrIListGraId (see <see cref="MIL._MX(System.Int64)"/> -X or <see cref="MIL._MX(System.Int64)"/>+X) if the ContextGraId is a MIL_ID.
    /// If the NumberOfLinesOrVertices argument is greater than the amount of points in the input X, Y vectors and secondary X, and Y vectors MIL 
    /// will automatically read only the specified amount of points in the input X, Y, X2 and Y2 vectors.
    /// </summary>
    public static void MgraLines   (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<Double> XPtr, IList<Double> YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag) {
        // X2Ptr and Y2Ptr are raw pointers here, so this resolves to a different helper overload
        // from the list-based one below.
        AutoResizeMgraLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag, MgraLines);
    }

    ///<summary>
    /// Draws a series of lines or polyline in a GraphicList or an ImageBuffer.
    /// Lines can be drawn using 0 width and 0 height which are visible if the GraColor (sometimes ForeColor) is opaque.<br/>
    /// <br/>
    /// The depth of 'this' graphic list cannot exceed the source image's depth or data loss could
    /// occur. For drawing into an image using a graphics context you must use the
    /// MgraLines version with an input argument named ContextGraId.<br/>
    /// <br/>
    /// Lines are drawn using the MIL standard line mode on DstGraphicListId (see <see cref="MIL._MX(System.Int64)"/>) if the ContextGraId is a
    /// MIL_ID. Lines are drawn using MIL unadjusted float line mode if the line start X and Y and finish X and Y are
    /// type float on DstImageBufOrIListGraId (see <see cref="MIL._MX(System.Int64)"/> -X or <see cref="MIL._MX(System.Int64)"/>+X) if the ContextGraId is a MIL_ID.
    /// If the NumberOfLinesOrVertices argument is greater than the amount of points in the input X, Y vectors and secondary X, and Y vectors MIL 
    /// will automatically read only the specified amount of points in the input X, Y, X2 and Y2 vectors.
    /// </summary>
    public static void MgraLines   (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<MIL_INT> XPtr, IList<MIL_INT> YPtr, IntPtr X2Ptr, IntPtr Y2Ptr, long ControlFlag) {
        // This is the same pointer form as above for MIL_INT coordinates.
        AutoResizeMgraLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr, YPtr, X2Ptr, Y2Ptr, ControlFlag, MgraLines);
    }
    
    /// <summary>
    /// This is the list-based helper. All four lists must be non-null, and the count is bounded by
    /// XPtr only.
    /// </summary>
    private static void AutoResizeMgraLines<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumberOfLinesOrVertices, IList<UserType> XPtr, IList<UserType> YPtr, IList<UserType> X2Ptr, IList<UserType> Y2Ptr, long ControlFlag, MgraLines_TArray<UserType> graLines)
    {
        // The null checks run before the safe-type checks, and they run even when safe type is
        // off. Without them, reading .Count below would throw a less clear exception.
        if (XPtr == null) {
            throw new System.ArgumentNullException(nameof(XPtr));
        }
        if (YPtr == null) {
            throw new System.ArgumentNullException(nameof(YPtr));
        }
        if (X2Ptr == null) {
            throw new System.ArgumentNullException(nameof(X2Ptr));
        }
        if (Y2Ptr == null) {
            throw new System.ArgumentNullException(nameof(Y2Ptr));
        }

        // The size and count checks below run only in safe type mode.
        if (RuntimeOptions.UseSafeType)
        {
            // Any pair of lists with different lengths raises the error.
            if (XPtr.Count != YPtr.Count || XPtr.Count != X2Ptr.Count || XPtr.Count != Y2Ptr.Count || YPtr.Count != X2Ptr.Count 
                || YPtr.Count != Y2Ptr.Count || X2Ptr.Count != Y2Ptr.Count)
            {
                // XPtr, YPtr, X2Ptr, Y2Ptr must have the same size
                SafeTypeUtilities.SafeTypeError("MgraLines", "The input vectors must have the same size!");
            }
            // Because the lengths were already checked as equal, testing XPtr alone covers all
            // four lists.
            if (XPtr.Count == 0)
            {
                // XPtr, YPtr, X2Ptr, Y2Ptr cannot be empty
                SafeTypeUtilities.SafeTypeError("MgraLines", "The input vectors cannot be empty.");
            }
            // M_DEFAULT counts as positive here.
            if (NumberOfLinesOrVertices <= 0)
            {
                SafeTypeUtilities.SafeTypeError("MgraLines", "NumberOfLinesOrVertices parameter must be greater than zero.");
            }
            // Counts above the list length are rejected, except M_DEFAULT.
            if (NumberOfLinesOrVertices > XPtr.Count && NumberOfLinesOrVertices != ((MIL_INT)0x0000000010000000))
            {
                SafeTypeUtilities.SafeTypeError("MgraLines", "NumberOfLinesOrVertices parameter must be smaller or equal (M_DEFAULT) to the size of input vectors.");
            }
        }

        // This always runs. M_DEFAULT, or an oversized count, becomes XPtr.Count. For example, 100
        // requested with 5 entries draws 5.
        if ((NumberOfLinesOrVertices == ((MIL_INT)0x0000000010000000)) || NumberOfLinesOrVertices > XPtr.Count)
            NumberOfLinesOrVertices = XPtr.Count;

        // All four lists are copied to arrays for the delegate.
        graLines(ContextGraId, DstImageBufOrIListGraId, NumberOfLinesOrVertices, XPtr.IlistToArray(), YPtr.IlistToArray(), X2Ptr.IlistToArray(), Y2Ptr.IlistToArray(), ControlFlag);
    }

    /// <summary>
    /// Draws a series of 2D vectors in a GraphicList or an ImageBuffer.<br/>
    /// <br/>
    /// The source graphic list depth must be at least 1 bit and not exceed the destination image's depth or data loss could occur.<br/>
    /// <br/>
    /// If the NumVectors argument is greater than the amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors MIL will automatically read only the specified amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors.
    /// </summary>
    public static void MgraVectors (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, IList<Double> XArrayPtr, IList<Double> YArrayPtr, IList<Double> UArrayPtr, IList<Double> VArrayPtr, long ScaleMode, Double ScaleValue, long ControlFlag) {
        // This clamps the count to XArrayPtr in the helper and then draws.
        AutoResizeMgraVectors(ContextGraId, DstImageBufOrIListGraId, NumVectors, XArrayPtr, YArrayPtr, UArrayPtr, VArrayPtr, ScaleMode, ScaleValue, ControlFlag, MgraVectors);
    }
    /// <summary>
    /// Draws a series of 2D vectors in a GraphicList or an ImageBuffer.<br/>
    /// <br/>
    /// The source graphic list depth must be at least 1 bit and not exceed the destination image's depth or data loss could occur.<br/>
    /// <br/>
    /// If the NumVectors argument is greater than the amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors MIL will automatically read only the specified amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors.
    /// </summary>
    public static void MgraVectors (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, IList<Int64> XArrayPtr, IList<Int64> YArrayPtr, IList<Int64> UArrayPtr, IList<Int64> VArrayPtr, long ScaleMode, Double ScaleValue, long ControlFlag) {
        AutoResizeMgraVectors(ContextGraId, DstImageBufOrIListGraId, NumVectors, XArrayPtr, YArrayPtr, UArrayPtr, VArrayPtr, ScaleMode, ScaleValue, ControlFlag, MgraVectors);
    }
    /// <summary>
    /// Draws a series of 2D vectors in a GraphicList or an ImageBuffer.<br/>
    /// <br/>
    /// The source graphic list depth must be at least 1 bit and not exceed the destination image's depth or data loss could occur.<br/>
    /// <br/>
    /// If the NumVectors argument is greater than the amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors MIL will automatically read only the specified amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors.
    /// </summary>
    public static void MgraVectors (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, IList<Int32> XArrayPtr, IList<Int32> YArrayPtr, IList<Int32> UArrayPtr, IList<Int32> VArrayPtr, long ScaleMode, Double ScaleValue, long ControlFlag) {
        AutoResizeMgraVectors(ContextGraId, DstImageBufOrIListGraId, NumVectors, XArrayPtr, YArrayPtr, UArrayPtr, VArrayPtr, ScaleMode, ScaleValue, ControlFlag, MgraVectors);
    }
    /// <summary>
    /// Draws a series of 2D vectors in a GraphicList or an ImageBuffer.<br/>
    /// <br/>
    /// The source graphic list depth must be at least 1 bit and not exceed the destination image's depth or data loss could occur.<br/>
    /// <br/>
    /// If the NumVectors argument is greater than the amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors MIL will automatically read only the specified amount of points in the input XArrayPtr, YArrayPtr,UArrayPtr and VArrayPtr vectors.
    /// </summary>
    public static void MgraVectors (MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, IList<Single> XArrayPtr, IList<Single> YArrayPtr, IList<Single> UArrayPtr, IList<Single> VArrayPtr, long ScaleMode, Double ScaleValue, long ControlFlag) {
        AutoResizeMgraVectors(ContextGraId, DstImageBufOrIListGraId, NumVectors, XArrayPtr, YArrayPtr, UArrayPtr, VArrayPtr, ScaleMode, ScaleValue, ControlFlag, MgraVectors);
    }

    /// <summary>
    /// There are no null or safe-type checks here. Only XArrayPtr bounds NumVectors, so Y, U and V
    /// must be at least as long.
    /// </summary>
    private static void AutoResizeMgraVectors<UserType>(MIL_ID ContextGraId, MIL_ID DstImageBufOrIListGraId, MIL_INT NumVectors, IList<UserType> XArrayPtr, IList<UserType> YArrayPtr, IList<UserType> UArrayPtr, IList<UserType> VArrayPtr, long ScaleMode, Double ScaleValue, long ControlFlag, MgraVectors_Tarray<UserType> MgraVectorsDelegate)
    {
        // M_DEFAULT, or a count above the X length, becomes XArrayPtr.Count. For example, 50
        // requested with 12 items gives 12.
        if ((NumVectors == ((MIL_INT)0x0000000010000000)) || NumVectors > XArrayPtr.Count)
            NumVectors = XArrayPtr.Count;

        // Each of the four lists is copied to a new array before the native call.
        MgraVectorsDelegate(ContextGraId, DstImageBufOrIListGraId, NumVectors, XArrayPtr.IlistToArray(), YArrayPtr.IlistToArray(), UArrayPtr.IlistToArray(), VArrayPtr.IlistToArray(), ScaleMode, ScaleValue, ControlFlag);
    } 

    /// <summary>
    /// This is internal. It unwraps the ids and raises any error under the name "MimDataAugment".
    /// </summary>
    internal static void MimDataAugment(MIL_ID dataAugmentContextImId, MIL_ID srcImageBufId, MIL_ID dstImageBufId, long seedValue, long controlFlag)
    {
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimDataAugment(dataAugmentContextImId.id, srcImageBufId.id, dstImageBufId.id, seedValue, controlFlag);
        MILExceptionHandler.CheckForMILError("MimDataAugment");
    }

    ///<summary>
    /// Performs a deinterlacing on the odd SrcImageArrayPtr[] pixel lines. The deinterlacing speed varies directly with the deinterlacing method choice specified.
    /// For fastest execution, choose the M_WEAVE deinterlacing method.<br/>
    /// <br/>
    /// <br/>
    /// *For information on deinterlacing volatile images, refer to <see cref="MIL.M_IM_VOLATILE"/>.<br/></summary>
    public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, IList<MIL_ID> SrcImageArrayPtr, IList<MIL_ID> DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, long ControlFlag) {
        // The source count is clamped to the source list on its own, so M_DEFAULT becomes the
        // source list's length.
        if ((SrcImageCount == ((MIL_INT)0x0000000010000000)) || SrcImageCount > SrcImageArrayPtr.Count)
            SrcImageCount = SrcImageArrayPtr.Count;
        // The destination count is clamped to its own list separately, so the two counts can
        // differ.
        if ((DstImageCount == ((MIL_INT)0x0000000010000000)) || DstImageCount > DstImageArrayPtr.Count)
            DstImageCount = DstImageArrayPtr.Count;
        // The lists are copied to arrays, and any ids the native side writes are not copied back
        // into DstImageArrayPtr.
        MimDeinterlace(DeinterlaceContextImId, SrcImageArrayPtr.ToArray(), DstImageArrayPtr.ToArray(), SrcImageCount, DstImageCount, ControlFlag     );
    }

    ///<summary>
    /// Performs a deinterlacing on the odd SrcImageArrayPtr[] pixel lines. The deinterlacing speed varies directly with the deinterlacing method choice specified.
    /// For fastest execution, choose the M_WEAVE deinterlacing method.<br/>
    /// <br/>
    /// <br/>
    /// *For information on deinterlacing volatile images, refer to <see cref="MIL.M_IM_VOLATILE"/>.<br/></summary>
    [Obsolete("Supply an array to SrcImageArrayPtr and DstImageArrayPtr instead of a ref")]
    [DeprecatedVersion(1050)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, ref MIL_ID SrcImageArrayPtr, ref MIL_ID DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, long ControlFlag)
    {
        // This is the deprecated ref form. Each ref refers to one id field, not to an array.
        MILExceptionHandler.RegisterMILCall();
        MILRaw.MimDeinterlace(DeinterlaceContextImId.id, ref SrcImageArrayPtr.id, ref DstImageArrayPtr.id, SrcImageCount.value, DstImageCount.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimDeinterlace");
    }

    ///<summary>
    /// Performs a deinterlacing on the odd SrcImageArrayPtr[] pixel lines. The deinterlacing speed varies directly with the deinterlacing method choice specified.
    /// For fastest execution, choose the M_WEAVE deinterlacing method.<br/>
    /// <br/>
    /// <br/>
    /// *For information on deinterlacing volatile images, refer to <see cref="MIL.M_IM_VOLATILE"/>.<br/></summary>
    [Obsolete("Supply an array to SrcImageArrayPtr and DstImageArrayPtr instead of a ref")]
    [DeprecatedVersion(1050)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void MimDeinterlace(MIL_ID DeinterlaceContextImId, MIL_ID[] SrcImageArrayPtr, ref MIL_ID DstImageArrayPtr, MIL_INT SrcImageCount, MIL_INT DstImageCount, long ControlFlag)
    {
        // The converter builds an int array from the MIL_ID array so that it matches the native
        // signature.
        var SrcImageArrayPtr_CreateFixedArrayForBlittable = new MIL_IDArrayToIntArrayConverter(SrcImageArrayPtr);
        MILExceptionHandler.RegisterMILCall();
        // Only the source goes through the converter. The destination is still a single ref id.
        MILRaw.MimDeinterlace(DeinterlaceContextImId.id, SrcImageArrayPtr_CreateFixedArrayForBlittable.IntArray, ref DstImageArrayPtr.id, SrcImageCount.value, DstImageCount.value, ControlFlag);
        MILExceptionHandler.CheckForMILError("MimDeinterlace");
        // CopyBack runs after the error check, so the converted values are written back into the
        // source array.
        SrcImageArrayPtr_CreateFixedArrayForBlittable.CopyBack();
    }

    ///<summary>
    /// Inquires an ImageBuffer Histogram Context identifier or annotate format identifier.
    /// Not all parameters are supported by these functions, only the most common ones.
    /// There are additional ones in the enclosing class.
    /// </summary>
    public static MIL_INT MimGet(MIL_ID ContextImId, long GetType, MIL_INT ArraySize, out IList<Double> Param1Ptr, out IList<Double> Param2Ptr, long ControlFlag) {
        // This fills both output lists through AutoResizeMimGet using the Double native overload.
        return AutoResizeMimGet(ContextImId, GetType, ArraySize, out Param1Ptr, out Param2Ptr, ControlFlag, MimGet);
    }

    ///<summary>
    /// Inquires an ImageBuffer Histogram Context identifier or annotate format identifier.
    /// Not all parameters are supported by these functions, only the most common ones.
    /// There are additional ones in the enclosing class.
    /// </summary>
    public static MIL_INT MimGet(MIL_ID ContextImId, long GetType, MIL_INT ArraySize, out IList<Int64> Param1Ptr, out IList<Int64> Param2Ptr, long ControlFlag) {
        // This is the same as above for Int64 output.
        return AutoResizeMimGet(ContextImId, GetType, ArraySize, out Param1Ptr, out Param2Ptr, ControlFlag, MimGet);
    }

    ///<summary>
    /// Inquires an ImageBuffer Histogram Context identifier or annotate format identifier.
    /// Not all parameters are supported by these functions, only the most common ones.
    /// There are additional ones in the enclosing class.
    /// </summary>
    public static MIL_INT MimGet(MIL_ID ContextImId, long GetType, MIL_INT ArraySize, out IList<Int32> Param1Ptr, out IList<Int32> Param2Ptr, long ControlFlag) {
        // This is the same as above for Int32 output.
        return AutoResizeMimGet(ContextImId, GetType, ArraySize, out Param1Ptr, out Param2Ptr, ControlFlag, MimGet);
    }
}
}
