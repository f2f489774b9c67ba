namespace Matrox.TordeTra
{
    public partial class MIL
    {

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, int[] UserVarPtr)
        {
            // Every wrapper registers the call before the native call and checks for an error
            // right after it, naming the function so a reported error is tied to this call.
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
            // The error check runs before the value is returned, so a native failure is reported
            // before the caller sees the result.
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, long[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, MIL_ID[] UserVarPtr)
        {
            // The MIL_ID array cannot be handed to native code directly; the converter supplies a
            // plain integer array of matching content for the call.
            MIL_IDArrayToIntArrayConverter conv1 = new MIL_IDArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, conv1.IntArray);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            // Converted values are copied back into the caller's MIL_ID array only after the error
            // check has returned, so the caller's array is filled from the native output.
            conv1.CopyBack();
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, MIL_INT[] UserVarPtr)
        {
            // MIL_INT values are passed through an integer array built by the converter, because
            // the wrapper struct itself is not what the native signature takes.
            MIL_INTArrayToIntArrayConverter conv1 = new MIL_INTArrayToIntArrayConverter(UserVarPtr);
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, conv1.IntArray);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            // Copy-back follows the error check; without it the caller's MIL_INT array would never
            // see what the native call wrote.
            conv1.CopyBack();
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, short[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a DMR context
        /// </summary>
        /// <param name="ContextOrResultDmrId">Identifier of the context or result buffer from which to get information</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquire(MIL_ID ContextOrResultDmrId, long InquireType, System.IntPtr UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquire(ContextOrResultDmrId.id, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquire");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref byte UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, ref byte UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The value field is passed by reference so the native write goes straight into the
            // caller's MIL_INT.
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, string CharNamePtr, long InquireType, byte[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a font model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="FontLabelOrIndex">Label or index of the font model</param>
        /// <param name="CharIndex">Index of the character</param>
        /// <param name="CharNamePtr">Name of the character</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireFont(MIL_ID ContextDmrId, long FontLabelOrIndex, long CharIndex, System.IntPtr CharNamePtr, long InquireType, byte[] UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireFont(ContextDmrId.id, FontLabelOrIndex, CharIndex, CharNamePtr, InquireType, UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireFont");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a string model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="StringModelLabelOrIndex">Label or index of the string model</param>
        /// <param name="Position">Index of the position</param>
        /// <param name="PermittedCharEntry">String entry containing possible characters in the specified position</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref double UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a string model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="StringModelLabelOrIndex">Label or index of the string model</param>
        /// <param name="Position">Index of the position</param>
        /// <param name="PermittedCharEntry">String entry containing possible characters in the specified position</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref int UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a string model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="StringModelLabelOrIndex">Label or index of the string model</param>
        /// <param name="Position">Index of the position</param>
        /// <param name="PermittedCharEntry">String entry containing possible characters in the specified position</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref long UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_INT returnValue = MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            return (returnValue);
        }

        /// <summary>
        /// Retrieve information on a string model
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context from which to get information</param>
        /// <param name="StringModelLabelOrIndex">Label or index of the string model</param>
        /// <param name="Position">Index of the position</param>
        /// <param name="PermittedCharEntry">String entry containing possible characters in the specified position</param>
        /// <param name="InquireType">Requested information type</param>
        /// <param name="UserVarPtr">Pointer to a user variable used to store the requested information</param>
        public static MIL_INT MdmrInquireStringModel(MIL_ID ContextDmrId, long StringModelLabelOrIndex, long Position, long PermittedCharEntry, long InquireType, ref MIL_INT UserVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Passing UserVarPtr.value by reference lets the native call fill the caller's MIL_INT
            // in place.
            MIL_INT returnValue = MILRaw.MdmrInquireStringModel(ContextDmrId.id, StringModelLabelOrIndex, Position, PermittedCharEntry, InquireType, ref UserVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrInquireStringModel");
            return (returnValue);
        }

        /// <summary>
        /// Manage model labels and indices
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context where the model labels or indices are to be managed</param>
        /// <param name="Operation">Operation to perform on the label/index (set, inquire, or enumerate)</param>
        /// <param name="LabelOrIndex">Index of the model whose label is to be managed or label of the model whose index is to be managed</param>
        /// <param name="Name">Name of the model</param>
        /// <param name="ValuePtr">Pointer to a variable containing the label or index to be associated with the model (for Operation = M_SET). In other cases, a pointer to the resulting label or index</param>
        /// <param name="ControlFlag">Function control flag {M_INDEX, M_LABEL}</param>
        public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, string Name, ref MIL_INT ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // ValuePtr.value is passed by reference so the label or index written by the native
            // call reaches the caller's MIL_INT.
            MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ref ValuePtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrName");
        }

        /// <summary>
        /// Manage model labels and indices
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context where the model labels or indices are to be managed</param>
        /// <param name="Operation">Operation to perform on the label/index (set, inquire, or enumerate)</param>
        /// <param name="LabelOrIndex">Index of the model whose label is to be managed or label of the model whose index is to be managed</param>
        /// <param name="Name">Name of the model</param>
        /// <param name="ValuePtr">Pointer to a variable containing the label or index to be associated with the model (for Operation = M_SET). In other cases, a pointer to the resulting label or index</param>
        /// <param name="ControlFlag">Function control flag {M_INDEX, M_LABEL}</param>
        public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, string Name, System.IntPtr ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ValuePtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrName");
        }

        /// <summary>
        /// Manage model labels and indices
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context where the model labels or indices are to be managed</param>
        /// <param name="Operation">Operation to perform on the label/index (set, inquire, or enumerate)</param>
        /// <param name="LabelOrIndex">Index of the model whose label is to be managed or label of the model whose index is to be managed</param>
        /// <param name="Name">Name of the model</param>
        /// <param name="ValuePtr">Pointer to a variable containing the label or index to be associated with the model (for Operation = M_SET). In other cases, a pointer to the resulting label or index</param>
        /// <param name="ControlFlag">Function control flag {M_INDEX, M_LABEL}</param>
        public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, System.IntPtr Name, ref MIL_INT ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ref ValuePtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrName");
        }

        /// <summary>
        /// Manage model labels and indices
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context where the model labels or indices are to be managed</param>
        /// <param name="Operation">Operation to perform on the label/index (set, inquire, or enumerate)</param>
        /// <param name="LabelOrIndex">Index of the model whose label is to be managed or label of the model whose index is to be managed</param>
        /// <param name="Name">Name of the model</param>
        /// <param name="ValuePtr">Pointer to a variable containing the label or index to be associated with the model (for Operation = M_SET). In other cases, a pointer to the resulting label or index</param>
        /// <param name="ControlFlag">Function control flag {M_INDEX, M_LABEL}</param>
        public static void MdmrName(MIL_ID ContextDmrId, long Operation, long LabelOrIndex, System.IntPtr Name, System.IntPtr ValuePtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrName(ContextDmrId.id, Operation, LabelOrIndex, Name, ValuePtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrName");
        }

        /// <summary>
        /// Perform recognition preprocessing
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context for which to perform preprocessing</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_FEATURE_ONLY, M_MORPH, M_DONT_MORPH}</param>
        public static void MdmrPreprocess(MIL_ID ContextDmrId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrPreprocess(ContextDmrId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrPreprocess");
        }

        /// <summary>
        /// Recognize one or more objects
        /// </summary>
        /// <param name="ContextDmrId">Identifier of the context used for recognition</param>
        /// <param name="TargetImageBufId">Identifier of the input image used as source of target objects to recognize. The content of this image is not modified</param>
        /// <param name="ResultDmrId">Identifier of the result buffer in which to store the results</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_SYNCHRONOUS, M_ASYNCHRONOUS, M_QUEUE, M_GLOBAL}</param>
        public static void MdmrRead(MIL_ID ContextDmrId, MIL_ID TargetImageBufId, MIL_ID ResultDmrId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // The image, context and result are passed by identifier only; the error check follows
            // straight after, whatever mode the control flag requests.
            MILRaw.MdmrRead(ContextDmrId.id, TargetImageBufId.id, ResultDmrId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrRead");
        }

        /// <summary>
        /// Restore a recognition context from disk
        /// </summary>
        /// <param name="FileName">Name of the file from which to restore the context</param>
        /// <param name="SysId">Identifier of the system on which to restore the context</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the location where the restored context identifier is to be stored</param>
        public static MIL_ID MdmrRestore(string FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextDmrIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The restored identifier is written through ContextDmrIdPtr.id and also returned;
            // neither is registered with the allocation verifier here.
            MIL_ID returnValue = MILRaw.MdmrRestore(FileName, SysId.id, ControlFlag, ref ContextDmrIdPtr.id);
            MILExceptionHandler.CheckForMILError("MdmrRestore");
            return (returnValue);
        }

        /// <summary>
        /// Restore a recognition context from disk
        /// </summary>
        /// <param name="FileName">Name of the file from which to restore the context</param>
        /// <param name="SysId">Identifier of the system on which to restore the context</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the location where the restored context identifier is to be stored</param>
        public static MIL_ID MdmrRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, ref MIL_ID ContextDmrIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // FileName is passed as its raw integer value rather than as text, matching the native
            // overload that takes a number.
            MIL_ID returnValue = MILRaw.MdmrRestore(FileName.value, SysId.id, ControlFlag, ref ContextDmrIdPtr.id);
            MILExceptionHandler.CheckForMILError("MdmrRestore");
            return (returnValue);
        }

        /// <summary>
        /// Restore a recognition context from disk
        /// </summary>
        /// <param name="FileName">Name of the file from which to restore the context</param>
        /// <param name="SysId">Identifier of the system on which to restore the context</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the location where the restored context identifier is to be stored</param>
        public static MIL_ID MdmrRestore(string FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextDmrIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MdmrRestore(FileName, SysId.id, ControlFlag, ContextDmrIdPtr);
            MILExceptionHandler.CheckForMILError("MdmrRestore");
            return (returnValue);
        }

        /// <summary>
        /// Restore a recognition context from disk
        /// </summary>
        /// <param name="FileName">Name of the file from which to restore the context</param>
        /// <param name="SysId">Identifier of the system on which to restore the context</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the location where the restored context identifier is to be stored</param>
        public static MIL_ID MdmrRestore(MIL_INT FileName, MIL_ID SysId, long ControlFlag, System.IntPtr ContextDmrIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MdmrRestore(FileName.value, SysId.id, ControlFlag, ContextDmrIdPtr);
            MILExceptionHandler.CheckForMILError("MdmrRestore");
            return (returnValue);
        }

        /// <summary>
        /// Save a recognition context to disk
        /// </summary>
        /// <param name="FileName">Name of the file to which to save the context</param>
        /// <param name="ContextDmrId">Identifier of the context to save</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_COMPRESS, M_UNCOMPRESS}</param>
        public static void MdmrSave(string FileName, MIL_ID ContextDmrId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrSave(FileName, ContextDmrId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MdmrSave");
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The size and identifier are passed through their inner fields by reference so native
            // writes reach the caller's structs.
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // The streamed identifier is registered for tracking only when Operation equals 16;
            // every other operation leaves the allocation verifier untouched.
            if (Operation == 16L)
            {
                // ContextDmrIdPtr is read after the native call has written through its id field,
                // so the identifier tracked here is the one the library produced, not the value
                // the caller passed in.
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(string MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // Same rule as the string overload: only Operation 16 registers the identifier, and
            // only after the error check has returned.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // Registration depends solely on Operation equal to 16, whatever form MemPtrOrFileName
            // takes.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(long MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // Only Operation 16 registers the written identifier; a raw pointer for the size does
            // not change this.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, ref MIL_INT SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, ref SizeByteVarPtr.value);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // For the byte-array source, registration still follows the same Operation 16 rule.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Stream a recognition context to or from memory, or to or from a file
        /// </summary>
        /// <param name="MemPtrOrFileName">Context memory pointer or name of the file from which or to which to stream the context</param>
        /// <param name="SysId">Identifier of the system whose memory is used to allocate the context, context string model and result DMR buffers</param>
        /// <param name="Operation">Function operation {M_GET, M_PUT, M_RESTORE, M_SAVE, M_FILE_UNCOMPRESS}</param>
        /// <param name="StreamType">Stream type</param>
        /// <param name="Version">Version of the context format to use for streaming</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_ROOT, M_PATCHED, M_COMPRESS, M_UNCOMPRESS}</param>
        /// <param name="ContextDmrIdPtr">Pointer to the context identifier of the streamed context (required only for Operation = M_PUT)</param>
        /// <param name="SizeByteVarPtr">Pointer to the variable in which to store the size of the streamed context (required only for Operation = M_GET or M_SAVE)</param>
        public static void MdmrStream(byte[] MemPtrOrFileName, MIL_ID SysId, long Operation, long StreamType, double Version, long ControlFlag, ref MIL_ID ContextDmrIdPtr, System.IntPtr SizeByteVarPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MdmrStream(MemPtrOrFileName, SysId.id, Operation, StreamType, Version, ControlFlag, ref ContextDmrIdPtr.id, SizeByteVarPtr);
            MILExceptionHandler.CheckForMILError("MdmrStream");
            // Only Operation 16 registers the identifier; the size pointer is handed through
            // untouched.
            if (Operation == 16L)
            {
                MILAllocationVerifier.Add(ContextDmrIdPtr);
            }
        }

        /// <summary>
        /// Allocate an edge detection context
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the context</param>
        /// <param name="EdgeFinderType">Type of filter to use</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        /// <param name="ContextIdPtr">Pointer to the location where to store the context identifier</param>
        public static MIL_ID MedgeAlloc(MIL_ID SysId, long EdgeFinderType, long ControlFlag, ref MIL_ID ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MedgeAlloc(SysId.id, EdgeFinderType, ControlFlag, ref ContextIdPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeAlloc");
            // The returned identifier is registered, not ContextIdPtr, and only once the error
            // check has returned; this pairs with the removal in MedgeFree.
            MILAllocationVerifier.Add(returnValue);
            return (returnValue);
        }

        /// <summary>
        /// Allocate an edge detection context
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the context</param>
        /// <param name="EdgeFinderType">Type of filter to use</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        /// <param name="ContextIdPtr">Pointer to the location where to store the context identifier</param>
        public static MIL_ID MedgeAlloc(MIL_ID SysId, long EdgeFinderType, long ControlFlag, System.IntPtr ContextIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MedgeAlloc(SysId.id, EdgeFinderType, ControlFlag, ContextIdPtr);
            MILExceptionHandler.CheckForMILError("MedgeAlloc");
            // The returned identifier is tracked even when the caller passes a raw pointer for the
            // output location.
            MILAllocationVerifier.Add(returnValue);
            return (returnValue);
        }

        /// <summary>
        /// Allocate an edge detection result buffer
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the result</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        /// <param name="EdgeResultIdPtr">Pointer to the location where to store the result buffer identifier</param>
        public static MIL_ID MedgeAllocResult(MIL_ID SysId, long ControlFlag, ref MIL_ID EdgeResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MedgeAllocResult(SysId.id, ControlFlag, ref EdgeResultIdPtr.id);
            MILExceptionHandler.CheckForMILError("MedgeAllocResult");
            // The result buffer is tracked by its returned identifier once the error check
            // returns, and must later be released through MedgeFree to leave tracking.
            MILAllocationVerifier.Add(returnValue);
            return (returnValue);
        }

        /// <summary>
        /// Allocate an edge detection result buffer
        /// </summary>
        /// <param name="SysId">Identifier of the system on which to allocate the result</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        /// <param name="EdgeResultIdPtr">Pointer to the location where to store the result buffer identifier</param>
        public static MIL_ID MedgeAllocResult(MIL_ID SysId, long ControlFlag, System.IntPtr EdgeResultIdPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MIL_ID returnValue = MILRaw.MedgeAllocResult(SysId.id, ControlFlag, EdgeResultIdPtr);
            MILExceptionHandler.CheckForMILError("MedgeAllocResult");
            // Tracking uses the return value here as well, so a zero pointer for the output
            // location does not stop registration.
            MILAllocationVerifier.Add(returnValue);
            return (returnValue);
        }

        /// <summary>
        /// Pre-calculate the direction and magnitude of the edges
        /// </summary>
        /// <param name="ContextId">Identifier of the context buffer to use</param>
        /// <param name="SourceImageId">Identifier of the source image buffer to process</param>
        /// <param name="SourceDeriv1Id">Identifier of the first derivative image buffer in the X direction</param>
        /// <param name="SourceDeriv2Id">Identifier of the first derivative image buffer in the Y direction</param>
        /// <param name="SourceDeriv3Id">Identifier of the first derivative image buffer in the X and Y directions</param>
        /// <param name="EdgeResultId">Identifier of the result buffer in which to store the results</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT, M_DERIVATIVE, M_X_DIR, M_Y_DIR, M_XY_DIR, M_SYNCHRONOUS, M_ASYNCHRONOUS}</param>
        public static void MedgeCalculate(MIL_ID ContextId, MIL_ID SourceImageId, MIL_ID SourceDeriv1Id, MIL_ID SourceDeriv2Id, MIL_ID SourceDeriv3Id, MIL_ID EdgeResultId, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // All five buffer identifiers go straight to native code in this order; swapping two
            // derivative buffers would not be caught on the managed side.
            MILRaw.MedgeCalculate(ContextId.id, SourceImageId.id, SourceDeriv1Id.id, SourceDeriv2Id.id, SourceDeriv3Id.id, EdgeResultId.id, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeCalculate");
        }

        /// <summary>
        /// Modify an edge detection context or result
        /// </summary>
        /// <param name="ContextOrResultId">Identifier of the context or result buffer whose control type must be modified</param>
        /// <param name="ControlType">Control type to modify</param>
        /// <param name="ControlValue">New value of the control type</param>
        public static void MedgeControl(MIL_ID ContextOrResultId, long ControlType, double ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeControl(ContextOrResultId.id, ControlType, ControlValue);
            MILExceptionHandler.CheckForMILError("MedgeControl");
        }

        /// <summary>
        /// Modify an edge detection context or result
        /// </summary>
        /// <param name="ContextOrResultId">Identifier of the context or result buffer whose control type must be modified</param>
        /// <param name="ControlType">Control type to modify</param>
        /// <param name="ControlValue">New value of the control type</param>
        public static void MedgeControl(MIL_ID ContextOrResultId, long ControlType, MIL_INT ControlValue)
        {
            MILExceptionHandler.RegisterMILCall();
            // The MIL_INT overload passes its inner value, so the native side gets the integer
            // rather than a double conversion.
            MILRaw.MedgeControl(ContextOrResultId.id, ControlType, ControlValue.value);
            MILExceptionHandler.CheckForMILError("MedgeControl");
        }

        /// <summary>
        /// Draw edge detection results or edges
        /// </summary>
        /// <param name="ContextGraId">Identifier of the graphics context to use</param>
        /// <param name="ResultEdgeId">Identifier of the result buffer containing the edge information to use</param>
        /// <param name="DstImageBufOrListGraId">Identifier of the destination image or graphics list where the edges are to be drawn</param>
        /// <param name="Operation">Drawing operation to perform (draw, enable or disable), optionally augmented with a drawing component or display layer specifier {M_DRAW_EDGES, M_ENABLE, M_DISABLE, M_COMPONENT_DATA, M_COMPONENT_GRAPHICS, M_DISPLAY_LAYER}</param>
        /// <param name="IndexOrLabel">Edge index or label</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        public static void MedgeDraw(MIL_ID ContextGraId, MIL_ID ResultEdgeId, MIL_ID DstImageBufOrListGraId, long Operation, MIL_INT IndexOrLabel, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // IndexOrLabel is unwrapped to its raw value before the call.
            MILRaw.MedgeDraw(ContextGraId.id, ResultEdgeId.id, DstImageBufOrListGraId.id, Operation, IndexOrLabel.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeDraw");
        }

        /// <summary>
        /// Free an edge detection context or result buffer
        /// </summary>
        /// <param name="ObjectId">Identifier of the context or result buffer to free</param>
        public static void MedgeFree(MIL_ID ObjectId)
        {
            // The object is dropped from tracking before the native free runs, so it is no longer
            // tracked even if the free then reports an error.
            MILAllocationVerifier.Remove(ObjectId);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeFree(ObjectId.id);
            MILExceptionHandler.CheckForMILError("MedgeFree");
        }

        /// <summary>
        /// Retrieve the edges extremity neighbors
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer containing the edge information to use</param>
        /// <param name="SizeOfArray">Number of values contained in the source edge arrays</param>
        /// <param name="SrcArrayXPtr">Pointer to the array containing the x position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayYPtr">Pointer to the array containing the y position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayAnglePtr">Pointer to the array containing the angle of the edges. Entries corresponding to an unprocessed entry in any of the SrcArrayXPtr or SrcArrayYPtr arrays are ignored. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="DstArrayXPtr">Pointer to the array of x positions of the neighboring edges</param>
        /// <param name="DstArrayYPtr">Pointer to the array of y positions of the neighboring edges</param>
        /// <param name="DstArrayIndexPtr">Pointer to the array of source edge extremity neighbour indexes</param>
        /// <param name="DstArrayLabelPtr">Pointer to the array of source edge extremity neighbour labels</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, double[] SrcArrayXPtr, double[] SrcArrayYPtr, double[] SrcArrayAnglePtr, double[] DstArrayXPtr, double[] DstArrayYPtr, MIL_INT[] DstArrayIndexPtr, MIL_INT[] DstArrayLabelPtr, long ControlFlag)
        {
            // Both destination MIL_INT arrays get their own converter before the call, since the
            // native side writes integers into two separate buffers.
            MIL_INTArrayToIntArrayConverter conv1 = new MIL_INTArrayToIntArrayConverter(DstArrayIndexPtr);
            MIL_INTArrayToIntArrayConverter conv2 = new MIL_INTArrayToIntArrayConverter(DstArrayLabelPtr);
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr, DstArrayXPtr, DstArrayYPtr, conv1.IntArray, conv2.IntArray, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
            // Each converter copies its own buffer back; both steps run only after the error check
            // has returned, index results first and labels second.
            conv1.CopyBack();
            conv2.CopyBack();
        }

        /// <summary>
        /// Retrieve the edges extremity neighbors
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer containing the edge information to use</param>
        /// <param name="SizeOfArray">Number of values contained in the source edge arrays</param>
        /// <param name="SrcArrayXPtr">Pointer to the array containing the x position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayYPtr">Pointer to the array containing the y position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayAnglePtr">Pointer to the array containing the angle of the edges. Entries corresponding to an unprocessed entry in any of the SrcArrayXPtr or SrcArrayYPtr arrays are ignored. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="DstArrayXPtr">Pointer to the array of x positions of the neighboring edges</param>
        /// <param name="DstArrayYPtr">Pointer to the array of y positions of the neighboring edges</param>
        /// <param name="DstArrayIndexPtr">Pointer to the array of source edge extremity neighbour indexes</param>
        /// <param name="DstArrayLabelPtr">Pointer to the array of source edge extremity neighbour labels</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, double[] SrcArrayXPtr, double[] SrcArrayYPtr, System.IntPtr SrcArrayAnglePtr, System.IntPtr DstArrayXPtr, System.IntPtr DstArrayYPtr, System.IntPtr DstArrayIndexPtr, System.IntPtr DstArrayLabelPtr, long ControlFlag)
        {
            // All destination arrays are raw pointers here, so no conversion or copy-back is
            // needed and the caller owns those buffers.
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr, DstArrayXPtr, DstArrayYPtr, DstArrayIndexPtr, DstArrayLabelPtr, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
        }

        /// <summary>
        /// Retrieve the edges extremity neighbors
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer containing the edge information to use</param>
        /// <param name="SizeOfArray">Number of values contained in the source edge arrays</param>
        /// <param name="SrcArrayXPtr">Pointer to the array containing the x position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayYPtr">Pointer to the array containing the y position of the edges. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="SrcArrayAnglePtr">Pointer to the array containing the angle of the edges. Entries corresponding to an unprocessed entry in any of the SrcArrayXPtr or SrcArrayYPtr arrays are ignored. Entries that are equal to M_DONT_CARE are processed</param>
        /// <param name="DstArrayXPtr">Pointer to the array of x positions of the neighboring edges</param>
        /// <param name="DstArrayYPtr">Pointer to the array of y positions of the neighboring edges</param>
        /// <param name="DstArrayIndexPtr">Pointer to the array of source edge extremity neighbour indexes</param>
        /// <param name="DstArrayLabelPtr">Pointer to the array of source edge extremity neighbour labels</param>
        /// <param name="ControlFlag">Function control flag {M_DEFAULT}</param>
        public static void MedgeGetNeighbors(MIL_ID EdgeResultId, MIL_INT SizeOfArray, double SrcArrayXPtr, double SrcArrayYPtr, double SrcArrayAnglePtr, ref double DstArrayXPtr, ref double DstArrayYPtr, ref MIL_INT DstArrayIndexPtr, ref MIL_INT DstArrayLabelPtr, long ControlFlag)
        {
            MILExceptionHandler.RegisterMILCall();
            // Single-value form: each destination is passed by reference, and for MIL_INT the
            // inner value field is passed so the native write lands in the caller's struct.
            MILRaw.MedgeGetNeighbors(EdgeResultId.id, SizeOfArray.value, SrcArrayXPtr, SrcArrayYPtr, SrcArrayAnglePtr, ref DstArrayXPtr, ref DstArrayYPtr, ref DstArrayIndexPtr.value, ref DstArrayLabelPtr.value, ControlFlag);
            MILExceptionHandler.CheckForMILError("MedgeGetNeighbors");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref double FirstResultArrayPtr, ref double SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref double FirstResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // With no second output given, a zero pointer is passed in its place so the native
            // call receives no second destination.
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref double FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref int FirstResultArrayPtr, ref int SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref int FirstResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The one-output int form passes a zero pointer for the second result, as the double
            // form does.
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref int FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, System.IntPtr FirstResultArrayPtr, System.IntPtr SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, System.IntPtr FirstResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // Raw-pointer form with one output; the second destination is again a zero pointer.
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, FirstResultArrayPtr, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        /// <param name="SecondResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref long FirstResultArrayPtr, ref long SecondResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, ref SecondResultArrayPtr);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

        /// <summary>
        /// Retrieve the edge detection results
        /// </summary>
        /// <param name="EdgeResultId">Identifier of the result buffer from which to retrieve the information</param>
        /// <param name="EdgeIndexOrLabelValue">Edge index or label</param>
        /// <param name="ResultType">Result type {M_POSITION, M_ANGLE, M_ANGLE_COMPONENT, M_MAGNITUDE, M_ALL}</param>
        /// <param name="FirstResultArrayPtr">Pointer to the variable or array in which to retrieve the result value. Use M_NULL if not needed</param>
        public static void MedgeGetResult(MIL_ID EdgeResultId, MIL_INT EdgeIndexOrLabelValue, long ResultType, ref long FirstResultArrayPtr)
        {
            MILExceptionHandler.RegisterMILCall();
            // The one-output long form also passes a zero pointer for the second result.
            MILRaw.MedgeGetResult(EdgeResultId.id, EdgeIndexOrLabelValue.value, ResultType, ref FirstResultArrayPtr, System.IntPtr.Zero);
            MILExceptionHandler.CheckForMILError("MedgeGetResult");
        }

    }
}
