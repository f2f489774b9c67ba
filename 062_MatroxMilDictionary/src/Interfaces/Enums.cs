namespace Matrox.MilDictionary.Interfaces
{
    /// <summary> Called if a function call triggers the logging. </summary>
    /// <param name="message"> A message to write into a log file. </param>
    public delegate void MilFunctionLogger(string message);

    /// <summary>
    /// Indicates how many times a parameter can be used.
    /// </summary>
    public enum Multiplicity
    {
        /// <summary>
        /// Only use the parameter once.
        /// </summary>
        Singular,

        /// <summary>
        /// May be used an arbitrary number of times.
        /// </summary>
        Multiple
    };

    /// <summary>
    /// Indicates how a parameter is used.
    /// </summary>
    public enum ParamDirection
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        None,

        /// <summary>
        /// An in parameter of a MIL function.
        /// </summary>
        In,

        /// <summary>
        /// An out parameter of a MIL function.
        /// </summary>
        Out,

        /// <summary>
        /// An in/out parameter of a MIL function.
        /// </summary>
        InOut
    };

    /// <summary>
    /// Data types of parameters that may be used in parameter restrictions.
    /// </summary>
    public enum ParamType
    {
        /// <summary>
        /// Members take implicit sequential integer values in declaration order, so inserting or
        /// reordering entries changes the stored numbers of every later member.
        /// </summary>
        None,
        Char,
        Double,
        DoubleArray,
        File,
        HWND,
        Long,
        MIL_BUFFER_INFO,
        MIL_DOUBLE,
        MIL_FPGA_CONTEXT,
        MIL_ID,
        /// <summary>
        /// IntegerStart and IntegerEnd bracket the integer types; any member placed between them
        /// falls inside that numeric range, so new integer types belong here and others must stay
        /// outside.
        /// </summary>
        IntegerStart,
        MIL_INT,
        MIL_INT8,
        MIL_INT16,
        MIL_INT32,
        MIL_INT64,
        MIL_INT64_BUFATTR,
        MIL_UINT,
        MIL_UINT8,
        MIL_UINT16,
        MIL_UINT32,
        MIL_UINT64,
        MIL_UUID,
        MIL_UUIDArray,
        /// <summary>
        /// End marker of the integer block; MIL_UUID and MIL_UUIDArray sit inside the bracket as
        /// declared.
        /// </summary>
        IntegerEnd,
        MIL_WINDOW_HANDLE,
        String,
        StringConstant,
        UnsignedLong,
        Void,
        WindowsFormsHost,
        /// <summary>
        /// From here on the members are the pointer and callback variants of the value types above.
        /// </summary>
        Char_Pointer,
        Double_Pointer,
        DoubleArray_Pointer,
        File_Pointer,
        HookFuncPtr,
        HWND_PTR,
        Long_Pointer,
        MFPGAHOOKFCTPTR,
        MFUNCFCTPTR,
        MIL_3DGRA_HOOK_FUNCTION_PTR,
        MIL_APP_HOOK_FUNCTION_PTR,
        MIL_BUF_HOOK_FUNCTION_PTR,
        MIL_BUFFER_INFO_PTR,
        MIL_CONST_TEXT_PTR,
        MIL_CONST_TEXT_PTR_FILENAME,
        MIL_CLASS_HOOK_FUNCTION_PTR,
        MIL_DIG_HOOK_FUNCTION_PTR,
        MIL_DISP_HOOK_FUNCTION_PTR,
        MIL_DOUBLE_PTR,
        MIL_FLOAT_PTR,
        MIL_FOCUS_HOOK_FUNCTION_PTR,
        MIL_FPGA_CONTEXT_PTR,
        MIL_FPGA_HOOK_FUNCTION_PTR,
        MIL_FUNC_FUNCTION_PTR,
        MIL_GRA_HOOK_FUNCTION_PTR,
        MIL_ID_PTR,
        MIL_INT_PTR,
        MIL_INT8_PTR,
        MIL_INT16_PTR,
        MIL_INT32_PTR,
        MIL_INT64_PTR,
        MIL_INT64_BUFATTR_PTR,
        MIL_OCR_HOOK_FUNCTION_PTR,
        MIL_SEQ_HOOK_FUNCTION_PTR,
        MIL_SYS_HOOK_FUNCTION_PTR,
        MIL_TEXT_PTR,
        MIL_THREAD_FUNCTION_PTR,
        MIL_UINT_PTR,
        MIL_UINT8_PTR,
        MIL_UINT16_PTR,
        MIL_UINT32_PTR,
        MIL_UINT64_PTR,
        MIL_WINDOW_HANDLE_PTR,
        String_Pointer,
        StringConstant_Pointer,
        UnsignedLong_Pointer,
        MIL_COM_HOOK_FUNCTION_PTR,
        MIL_OBJ_HOOK_FUNCTION_PTR,
        Void_Pointer,
        MIL_TEXT_CHAR,
        MIL_CONST_TEXT_CHAR
    };

    /// <summary> Possible returned PassKey types. </summary>
    public enum PassKeyType
    {
        /// <summary>
        /// No is declared first, so an unset PassKeyType field defaults to No.
        /// </summary>
        No,
        Yes,
    }

    /// <summary> Possible returned port types. </summary>
    public enum PortType
    {
        /// <summary>
        /// No is declared first, so an unset PortType field defaults to No.
        /// </summary>
        No,
        Yes,
    }

    /// <summary> List of possible possible state. </summary>
    public enum PossibleStateType
    {
        /// <summary>
        /// Lowercase names are the member names as they stand; none is first and therefore the
        /// default value.
        /// </summary>
        none, must_be, must_not_be
    };

    /// <summary>
    /// List of possible constraints that can apply to a function parameter.
    /// </summary>
    public enum PossibleValueType
    {
        /// <summary>
        /// Undefined is first, so default(PossibleValueType) means no constraint kind has been set.
        /// </summary>
        Undefined,
        Numeric,
        VerificationCall,
        ValueOfParameter,
        Range,
        MilObject,
        ZReferenceLink,
        Combination
    };

    /// <summary>
    /// Indicates the type of objects a parameter is inquiring.
    /// </summary>
    public enum InquiryType
    {
        /// <summary>
        /// A special function is called to inquiry the values.
        /// </summary>
        DedicatedInquiryCall,

        /// <summary>
        /// The function itself is called.
        /// </summary>
        RepeatCall,

        /// <summary>
        /// The values of a param are restricted directly.
        /// </summary>
        ExplicitParameterRestriction,

        /// <summary>
        /// This parameter is not used for inquiring.
        /// </summary>
        None
    };

    /// <summary> Possible returned protocol types. </summary>
    public enum ProtocolType
    {
        /// <summary>
        /// None is first, so an unset ProtocolType defaults to None.
        /// </summary>
        None,
        dmilpcie,
        dmilshm
    }

    /// <summary> Indicates whether the parameter is used for remote call (Yes) or not (No or "Yes (Explicit)"). </summary>
    public enum RemoteSupportedType
    {
        /// <summary>
        /// No is first, so an unset RemoteSupportedType defaults to No.
        /// </summary>
        No,
        Implicit,
        Explicit,
    }

    /// <summary>
    /// Indicates the return value of a MIL function.
    /// </summary>
    public enum ReturnType
    {
        /// <summary>
        /// The function returns a MIL_ERROR value.
        /// </summary>
        Validation,

        /// <summary>
        /// Another type of value is returned.
        /// </summary>
        ReturnInquiredValues,

        /// <summary>
        /// There is no return value.
        /// </summary>
        None
    };

    /// <summary>
    /// A group parameter can indirectly restrict the value of another parameter. This
    /// type indicates how a function should handle ungrouped reference.
    /// </summary>
    public enum UngroupedReferenceValueType
    {
        /// <summary>
        /// Ignore the restriction.
        /// </summary>
        IgnoreParameter,

        /// <summary>
        /// Because the group is empty, the restricted value has no meaning and must be not calculated.
        /// </summary>
        ParameterReservedForFutureUse,

        /// <summary>
        /// For verification purpose, return value should be checked instead.
        /// </summary>
        UseReturnValueInstead,

        /// <summary>
        /// None is declared last, so default(UngroupedReferenceValueType) is IgnoreParameter, not
        /// None.
        /// </summary>
        None
    };

    /// <summary>
    /// Kind of a component of a value formula.
    /// </summary>
    public enum ValueComponentType
    {
        /// <summary>
        /// Undefined is first, so a component whose kind was never assigned reads as Undefined.
        /// </summary>
        Undefined,
        Operator,
        ConstantWithVariable,
        Numeric,
        Variable,
        Formula,
        VerificationCall,
        ValueOfParameter,
        ValueOfConstant
    };

    /// <summary>
    /// Visibility of a GUI control.
    /// </summary>
    public enum Visibility
    {
        /// <summary>
        /// Beginner is first, so an unset Visibility defaults to Beginner.
        /// </summary>
        Beginner, Standard, Advanced, Guru, Internal, NotAvailableInGui
    };

    /// <summary>
    /// Indicates whether a parameter value is deletable or not
    /// </summary>
    public enum ObjectUsageType
    {
        /// <summary>
        /// Indicates that the function is creating a new object and that the client is 
        /// now responsible to delete it.
        /// </summary>
        Allocating,

        /// <summary>
        /// Indicates that the function is freeing the object.
        /// </summary>
        Freeing,

        /// <summary>
        /// Indicates that the function is modifying the value of the object.
        /// </summary>
        Modifying,

        /// <summary>
        /// Indicates that the function is only reading the value of the object.
        /// </summary>
        Reading,

        /// <summary>
        /// Internal for MIL
        /// </summary>
        InternalObjectAllocating,

        /// <summary>
        /// Internal for MIL
        /// </summary>
        InternalObjectAllocatingOnce,
        /// <summary>
        /// Internal for MIL
        /// </summary>
        InternalObjectModifying,
        /// <summary>
        /// Internal for MIL
        /// </summary>
        InternalObjectReading,

        /// <summary>
        /// None is declared last, so default(ObjectUsageType) is Allocating, not None.
        /// </summary>
        None
    }

    /// <summary>
    /// Indicates the optionality of a parameter.
    /// </summary>
    public enum Optionality
    {
        /// <summary>
        /// May be set to MIL_UNUSED.
        /// </summary>
        Optional,

        /// <summary>
        /// Cannot be set to MIL_UNUSED.
        /// </summary>
        Essential,
    };

    /// <summary>
    /// Type of widget that can be suggested in GUI control in relation with this parameter.
    /// </summary>
    public enum Widget
    {
        /// <summary> No suggested widget. </summary>
        None,

        /// <summary> Allow specifying RGB color. </summary>
        ColorRGBSpace,

        /// <summary> Allow specifying RGB or monochrome color. </summary>
        ColorAnySpace,

        /// <summary> Allow specifying monochrome color. </summary>
        ColorGrayScale,

        /// <summary> Allow to browse identifier. </summary>
        PseudoId,

        /// <summary> Allow specifying graphical font. </summary>
        Font,

        /// <summary> Allow browsing to specify location. </summary>
        Location,

        /// <summary> Used when no control can be rendered. </summary>
        Label,

        /// <summary> A check box. </summary>
        CheckBox,
    };

    /// <summary>
    /// Operating system.
    /// </summary>
    public enum OS
    {
        /// Windows.
        Windows,

        /// Linux.
        Linux,

        /// No operating system.
        None
    }

    /// <summary>
    /// Data type of a value.
    /// </summary>
    public enum ValueDataType
    {
        /// A number
        Numeric,

        /// A character chain
        String,
    }

    /// <summary>
    /// Specify if the parameter is only an input in the function, only an output or if it is an input and a output
    /// </summary>
    public enum ValueType
    {
        /// An input only
        In,

        /// An output only
        Out,

        /// An input and an output
        InOut
    }
}
