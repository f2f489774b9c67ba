/*
 * Turns text codes from the function dictionary (type names, board names, visibility levels,
 * widget kinds, object-usage kinds, file operations, remote-support modes) into enum values, and
 * maps deprecated define names to their replacements. A single lazily created instance fills every
 * lookup table in its constructor, and all the public lookup methods read from those shared static
 * tables. Each lookup handles a missing key by returning a fallback enum member, except the
 * non-pointer parameter-type lookup, which throws. Parameter types go through a dispatcher that
 * picks the pointer or the non-pointer table, with special cases for 64-bit integers and text
 * pointers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Matrox.MilDictionary.Interfaces;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Singleton holder of string-to-enum tables; the constructor is private, so the only instance
    /// comes from the Instance property.
    /// </summary>
    public class MilCommonHelper : ICommon
    {
        #region Fields
        /// <summary>
        /// Cached instance returned by Instance; set back to null by Release so that the next
        /// access builds a fresh one.
        /// </summary>
        private static MilCommonHelper _singleObject = null;
        /// <summary>
        /// All the tables below are static and shared by whatever holds the instance.
        /// SortedDictionary with the default string comparer means keys must match exactly,
        /// including case.
        /// </summary>
        private static SortedDictionary<string, DataType> _dataTypeDict = null;
        private static SortedDictionary<string, Board> _boardDict = null;
        private static SortedDictionary<string, Visibility> _visibilityDict = null;
        private static SortedDictionary<string, Widget> _widgetDict = null;
        private static SortedDictionary<string, OS> _osDict = null;
        /// <summary>
        /// Parameter types used by value; the same type names in _paramPointerTypeDict map to their
        /// pointer variants, for example "MIL_INT" gives MIL_INT here and MIL_INT_PTR there.
        /// </summary>
        private static SortedDictionary<string, ParamType> _paramTypeDict = null;
        private static SortedDictionary<string, ParamType> _paramPointerTypeDict = null;
        private static SortedDictionary<string, ObjectUsageType> _objectUsageTypeDict = null;
        private static SortedDictionary<string, DefaultAllowed> _defaultAllowedDict = null;
        private static SortedDictionary<string, FileOperationType> _fileOperationDict = null;
        private static SortedDictionary<string, RemoteSupportedType> _remoteSupportedDict = null;
        /// <summary>
        /// Maps a deprecated define name to the name that replaces it. No replacement is itself a
        /// key, so one lookup always gives the final name.
        /// </summary>
        private static SortedDictionary<string, string> _deprecatedDefineReplacementNamesDict = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Fills every table before the instance is handed out. Each builder creates a new
        /// dictionary and uses Add, which throws ArgumentException if a key appears twice, so a
        /// duplicate key stops construction.
        /// </summary>
        private MilCommonHelper()
        {
            InstantiateDataTypes();
            InstantiateBoards();
            InstantiateVisibility();
            InstantiateWidgetTypes();
            InstantiateOSRestrictions();
            InstantiateParamTypes();
            InstantiateParamPointerTypes();
            InstantiateObjectUsageTypes();
            InstantiateDefaultAllowed();
            InstantiateFileOperationTypes();
            InstantiateRemoteSupportedTypes();
            InstantiateDeprecatedDefineReplacementNames();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Builds the instance on first access. After Release, the next access runs the constructor
        /// again, which reassigns every static table.
        /// </summary>
        public static MilCommonHelper Instance
        {
            get
            {
                if (_singleObject == null)
                    _singleObject = new MilCommonHelper();
                return _singleObject;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Drops the cached instance and two of the tables. Because the constructor rebuilds all
        /// tables, Instance still returns fully populated lookups afterwards; calling lookups on an
        /// instance obtained before Release may see null tables.
        /// </summary>
        public static void Release()
        {
            _singleObject = null;
            _dataTypeDict = null;
            _boardDict = null;
        }

        #endregion

        #region Private Methods

        private void InstantiateDataTypes()
        {
            // Keys are the type names as written in the dictionary. The "_Array" suffix selects
            // the array variant of each scalar type, for example "MIL_INT32" gives MIL_INT32 and
            // "MIL_INT32_Array" gives MIL_INT32_Array.
            _dataTypeDict = new SortedDictionary<string, DataType>();
            _dataTypeDict.Add("address_to_a_pointer", DataType.AddressToAPointer);
            _dataTypeDict.Add("address_of_a_pointer", DataType.AddressOfAPointer);
            _dataTypeDict.Add("bool", DataType.Bool);
            _dataTypeDict.Add("buffer", DataType.Buffer);
            _dataTypeDict.Add("char", DataType.Char);
            _dataTypeDict.Add("double", DataType.Double);
            _dataTypeDict.Add("float", DataType.Float);
            _dataTypeDict.Add("long", DataType.Long);
            _dataTypeDict.Add("MFPGAHOOKFCTPTR", DataType.MFPGAHOOKFCTPTR);
            _dataTypeDict.Add("MIL_BOOL", DataType.MIL_BOOL);
            _dataTypeDict.Add("MIL_BUFFER_INFO", DataType.MIL_BUFFER_INFO);
            _dataTypeDict.Add("MIL_CONST_TEXT_PTR", DataType.MIL_CONST_TEXT_PTR);
            _dataTypeDict.Add("MIL_DOUBLE", DataType.MIL_DOUBLE);
            _dataTypeDict.Add("MIL_FLOAT", DataType.MIL_FLOAT);
            _dataTypeDict.Add("MIL_FPGA_CONTEXT", DataType.MIL_FPGA_CONTEXT);
            _dataTypeDict.Add("MIL_ID", DataType.MIL_ID);
            _dataTypeDict.Add("MIL_INT", DataType.MIL_INT);
            _dataTypeDict.Add("MIL_INT8", DataType.MIL_INT8);
            _dataTypeDict.Add("MIL_INT16", DataType.MIL_INT16);
            _dataTypeDict.Add("MIL_INT32", DataType.MIL_INT32);
            _dataTypeDict.Add("MIL_INT64", DataType.MIL_INT64);
            _dataTypeDict.Add("MIL_STRING", DataType.MIL_STRING);
            _dataTypeDict.Add("MIL_TEXT_CHAR", DataType.MIL_TEXT_CHAR);
            _dataTypeDict.Add("MIL_TEXT_PTR", DataType.MIL_TEXT_PTR);
            _dataTypeDict.Add("MIL_UINT8", DataType.MIL_UINT8);
            _dataTypeDict.Add("MIL_UINT16", DataType.MIL_UINT16);
            _dataTypeDict.Add("MIL_UINT32", DataType.MIL_UINT32);
            _dataTypeDict.Add("MIL_UINT64", DataType.MIL_UINT64);
            _dataTypeDict.Add("MIL_UUID", DataType.MIL_UUID);
            // The key keeps an underscore before "Array" while the enum member drops it; the
            // parameter-type table spells the same type "MIL_UUIDArray".
            _dataTypeDict.Add("MIL_UUID_Array", DataType.MIL_UUIDArray);
            _dataTypeDict.Add("M_NULL", DataType.M_NULL);
            _dataTypeDict.Add("MIL_WINDOW_HANDLE", DataType.MIL_WINDOW_HANDLE);
            _dataTypeDict.Add("short", DataType.Short);
            _dataTypeDict.Add("unsigned-char", DataType.UnsignedChar);
            _dataTypeDict.Add("unsigned-long", DataType.UnsignedLong);
            _dataTypeDict.Add("address_to_a_pointer_Array", DataType.AddressToAPointer_Array);
            _dataTypeDict.Add("bool_Array", DataType.Bool_Array);
            _dataTypeDict.Add("buffer_Array", DataType.Buffer_Array);
            _dataTypeDict.Add("char_Array", DataType.Char_Array);
            _dataTypeDict.Add("double_Array", DataType.Double_Array);
            _dataTypeDict.Add("float_Array", DataType.Float_Array);
            _dataTypeDict.Add("long_Array", DataType.Long_Array);
            _dataTypeDict.Add("MFPGAHOOKFCTPTR_Array", DataType.MFPGAHOOKFCTPTR_Array);
            _dataTypeDict.Add("MIL_BOOL_Array", DataType.MIL_BOOL_Array);
            _dataTypeDict.Add("MIL_BUFFER_INFO_Array", DataType.MIL_BUFFER_INFO_Array);
            _dataTypeDict.Add("MIL_CONST_TEXT_PTR_Array", DataType.MIL_CONST_TEXT_PTR_Array);
            _dataTypeDict.Add("MIL_DOUBLE_Array", DataType.MIL_DOUBLE_Array);
            _dataTypeDict.Add("MIL_FLOAT_Array", DataType.MIL_FLOAT_Array);
            _dataTypeDict.Add("MIL_FPGA_CONTEXT_Array", DataType.MIL_FPGA_CONTEXT_Array);
            _dataTypeDict.Add("MIL_ID_Array", DataType.MIL_ID_Array);
            _dataTypeDict.Add("MIL_INT_Array", DataType.MIL_INT_Array);
            _dataTypeDict.Add("MIL_INT8_Array", DataType.MIL_INT8_Array);
            _dataTypeDict.Add("MIL_INT16_Array", DataType.MIL_INT16_Array);
            _dataTypeDict.Add("MIL_INT32_Array", DataType.MIL_INT32_Array);
            _dataTypeDict.Add("MIL_INT64_Array", DataType.MIL_INT64_Array);
            _dataTypeDict.Add("MIL_TEXT_CHAR_Array", DataType.MIL_TEXT_CHAR_Array);
            _dataTypeDict.Add("MIL_TEXT_PTR_Array", DataType.MIL_TEXT_PTR_Array);
            _dataTypeDict.Add("MIL_UINT8_Array", DataType.MIL_UINT8_Array);
            _dataTypeDict.Add("MIL_UINT16_Array", DataType.MIL_UINT16_Array);
            _dataTypeDict.Add("MIL_UINT32_Array", DataType.MIL_UINT32_Array);
            _dataTypeDict.Add("MIL_UINT64_Array", DataType.MIL_UINT64_Array);
            _dataTypeDict.Add("MIL_WINDOW_HANDLE_Array", DataType.MIL_WINDOW_HANDLE_Array);
            _dataTypeDict.Add("short_Array", DataType.Short_Array);
            _dataTypeDict.Add("unsigned-char_Array", DataType.UnsignedChar_Array);
            _dataTypeDict.Add("unsigned-long_Array", DataType.UnsignedLong_Array);
            _dataTypeDict.Add("void_Array", DataType.Void_Array);
        }

        private void InstantiateBoards()
        {
            // Each Board value appears under exactly one key, which is what lets GetXmlBoardString
            // reverse the mapping without ambiguity.
            _boardDict = new SortedDictionary<string, Board>();
            _boardDict.Add("host_system", Board.Host);
            _boardDict.Add("cronos-plus", Board.CronosPlus);
            _boardDict.Add("gige-vision", Board.Gige);
            _boardDict.Add("gpu-display", Board.GPU);
            _boardDict.Add("ieee1394iidc", Board.IEEE1394);
            _boardDict.Add("iris_gt", Board.IrisGt);
            _boardDict.Add("morphis", Board.Morphis);
            _boardDict.Add("morphis-qxt", Board.MorphisQxt);
            _boardDict.Add("orion_hd", Board.OrionHD);
            _boardDict.Add("radient_ecl", Board.RadientECL);
            _boardDict.Add("radient_ev-cxp", Board.RadientEvCxp);
            _boardDict.Add("radientpro", Board.RadientPro);
            _boardDict.Add("radientpro-cl", Board.RadientProCl);
            _boardDict.Add("radient_ev-clhs", Board.RadientEvClhs);
            _boardDict.Add("solios-xa", Board.SoliosXa);
            _boardDict.Add("solios-xcl_ev-cl", Board.SoliosXclEvCl);
            _boardDict.Add("vio", Board.Vio);
            _boardDict.Add("usb3vision", Board.USB3Vision);
            _boardDict.Add("radient_ev-cl", Board.RadientEvCl);
            _boardDict.Add("gige-vision-u25", Board.GigeVisionU25);
            _boardDict.Add("iris-gtr-u28", Board.IrisGtrU28);
            _boardDict.Add("clarity-UHD-u36", Board.ClarityUHDU36);
            _boardDict.Add("gentl-u34", Board.GentlU34);
            _boardDict.Add("indio-u42", Board.IndioU42);
            _boardDict.Add("indio-u53", Board.IndioU53);
            _boardDict.Add("radient_ev-cxp-u29", Board.RadientEvCxpU29);
            _boardDict.Add("rapixo-cxp", Board.RapixoCxp);
            _boardDict.Add("concord-poe", Board.ConcordPoe);
            _boardDict.Add("rapixo-cl-pro", Board.RapixoClPro);
            _boardDict.Add("geviq", Board.GevIQ);
        }

        private void InstantiateOSRestrictions()
        {
            // Only lowercase "windows" and "linux" are recognized; GetOSEnum returns None for
            // anything else, including "Windows".
            _osDict = new SortedDictionary<string, OS>();
            _osDict.Add("windows", OS.Windows);
            _osDict.Add("linux", OS.Linux);
        }

        private void InstantiateWidgetTypes()
        {
            // Lookup table for GetWidgetEnum; unknown widget names are reported as Widget.None.
            _widgetDict = new SortedDictionary<string, Widget>();
            _widgetDict.Add("color-rgb-space", Widget.ColorRGBSpace);
            _widgetDict.Add("color-any-space", Widget.ColorAnySpace);
            _widgetDict.Add("color-grayscale", Widget.ColorGrayScale);
            _widgetDict.Add("pseudo-id", Widget.PseudoId);
            _widgetDict.Add("font", Widget.Font);
            _widgetDict.Add("location", Widget.Location);
            _widgetDict.Add("label", Widget.Label);
        }

        private void InstantiateObjectUsageTypes()
        {
            // The internal-object variants are separate keys, so "internal-object-reading" and
            // "reading" give different members.
            _objectUsageTypeDict = new SortedDictionary<string, ObjectUsageType>();
            _objectUsageTypeDict.Add("allocating", ObjectUsageType.Allocating);
            _objectUsageTypeDict.Add("freeing", ObjectUsageType.Freeing);
            _objectUsageTypeDict.Add("modifying", ObjectUsageType.Modifying);
            _objectUsageTypeDict.Add("reading", ObjectUsageType.Reading);
            _objectUsageTypeDict.Add("internal-object-allocating", ObjectUsageType.InternalObjectAllocating);
            _objectUsageTypeDict.Add("internal-object-allocating-once", ObjectUsageType.InternalObjectAllocatingOnce);
            _objectUsageTypeDict.Add("internal-object-modifying", ObjectUsageType.InternalObjectModifying);
            _objectUsageTypeDict.Add("internal-object-reading", ObjectUsageType.InternalObjectReading);
        }

        private void InstantiateDeprecatedDefineReplacementNames()
        {
            // Holds exactly five entries, read only by IsUndocumentedDeprecatedDefine.
            _deprecatedDefineReplacementNamesDict = new SortedDictionary<string, string>()
            {
                { "M_DETECTION", "M_OBJECT_DETECTION" },
                { "M_CLASS_SCORES_SIZE_X", "M_PREDICTION_SIZE_X" },
                { "M_CLASS_SCORES_SIZE_Y", "M_PREDICTION_SIZE_Y" },
                { "M_CLASS_SCORES", "M_PREDICTION_SCORES" },
                { "M_NUMBER_OF_CLASS_SCORES", "M_NUMBER_OF_PREDICTIONS" }
            };
        }

        /// <summary>
        /// Returns None for null, empty or unknown text, so callers cannot tell a missing attribute
        /// from an unrecognized one.
        /// </summary>
        public ObjectUsageType GetObjectUsage(string objectUsageStr)
        {
            if (string.IsNullOrEmpty(objectUsageStr))
                return ObjectUsageType.None;
            if (_objectUsageTypeDict.ContainsKey(objectUsageStr))
                return _objectUsageTypeDict[objectUsageStr];
            return ObjectUsageType.None;
        }

        /// <summary>
        /// Routes to the pointer or non-pointer resolver. attrName is only consulted for
        /// "MIL_INT64", "MIL_CONST_TEXT_PTR" and "MIL_TEXT_PTR", and must be non-null when typeStr
        /// is one of those, because it is dereferenced.
        /// </summary>
        public ParamType GetParamTypeEnum(string typeStr, string attrName, bool isPtr)
        {
            if (isPtr)
                return GetParamTypeEnum_Pointer(typeStr, attrName, isPtr);
            else
            {
                // Neither text-pointer name is a key of the non-pointer table, so without this
                // redirect they would reach the non-pointer resolver and throw
                // NotSupportedException; the pointer resolver knows both names.
                if(typeStr == "MIL_CONST_TEXT_PTR" || typeStr == "MIL_TEXT_PTR")
                {
                    return GetParamTypeEnum_Pointer(typeStr, attrName, isPtr: true);
                }
                return GetParamTypeEnum_NonPointer(typeStr, attrName, isPtr);
            }
        }

        /// <summary>
        /// Resolves a by-value type: "MIL_INT64" is decided by attrName, null or empty gives None,
        /// a known key gives its enum value, and any other name throws NotSupportedException.
        /// </summary>
        private ParamType GetParamTypeEnum_NonPointer(string typeStr, string attrName, bool isPtr)
        {
            // Checked before the table lookup because the table entry for "MIL_INT64" would
            // otherwise always give plain MIL_INT64.
            if (typeStr == "MIL_INT64")
            {
                // Exact, case-sensitive match: attrName "Attribute" gives MIL_INT64_BUFATTR, while
                // "BufferAttribute" gives MIL_INT64.
                if (attrName.Equals("Attribute"))
                    return ParamType.MIL_INT64_BUFATTR;
                else
                    return ParamType.MIL_INT64;
            }
            else if (string.IsNullOrEmpty(typeStr))
                return ParamType.None;
            else if (_paramTypeDict.ContainsKey(typeStr))
                return _paramTypeDict[typeStr];
            else
                throw new NotSupportedException("Unsupported parameter type: " + typeStr);
        }

        /// <summary>
        /// Pointer counterpart of GetParamTypeEnum_NonPointer. It never throws for an unknown name:
        /// anything not in the pointer table resolves to Void_Pointer.
        /// </summary>
        private ParamType GetParamTypeEnum_Pointer(string typeStr, string attrName, bool isPtr)
        {
            if (typeStr == "MIL_INT64")
            {
                // Same "Attribute" rule as the non-pointer path, but yielding the pointer
                // variants.
                if (attrName.Equals("Attribute"))
                    return ParamType.MIL_INT64_BUFATTR_PTR;
                else
                    return ParamType.MIL_INT64_PTR;
            }
            else if (typeStr == "MIL_CONST_TEXT_PTR")
            {
                // Substring checks for "FileName" and "Folder", exact match for "DataFormat". For
                // example "ImageFileName" and "DestFolderPath" give the FILENAME variant,
                // "DataFormat" does too, and "DataFormatName" does not.
                if (attrName.Contains("FileName") || attrName.Equals("DataFormat") || attrName.Contains("Folder"))
                    return ParamType.MIL_CONST_TEXT_PTR_FILENAME;
                return ParamType.MIL_CONST_TEXT_PTR;
            }
            else if (typeStr == "MIL_TEXT_PTR" && attrName.Equals("MemPtrOrFileName"))
            {
                // Only this exact attribute name turns a MIL_TEXT_PTR into the file-name variant;
                // other MIL_TEXT_PTR attributes fall through to the table and get MIL_TEXT_PTR.
                return ParamType.MIL_CONST_TEXT_PTR_FILENAME;
            }
            else if (string.IsNullOrEmpty(typeStr))
                return ParamType.None;
            // Null was already handled above, so ContainsKey is never given a null key here.
            if (_paramPointerTypeDict.ContainsKey(typeStr))
                return _paramPointerTypeDict[typeStr];
            else
                return ParamType.Void_Pointer;
        }

        /// <summary>
        /// Null or empty text gives None, a key in the data-type table gives its member, and any
        /// other text also gives None.
        /// </summary>
        public DataType GetDataTypeEnum(string dataTypeStr, string milFunctionName)
        {
            if (string.IsNullOrEmpty(dataTypeStr))
                return DataType.None;
            // "void_Array" is a key of the table and returns Void_Array here.
            if (_dataTypeDict.ContainsKey(dataTypeStr))
                return _dataTypeDict[dataTypeStr];
            else
            {
                // Names absent from the table, such as "void", come back as None.
                if (dataTypeStr == "void_Array")
                    return DataType.None;
                else if (dataTypeStr == "void")
                {
                    return DataType.None;
                }
                else
                {
                    return DataType.None;
                }
            }
        }

        /// <summary>
        /// Unknown names are not fatal: a warning goes to standard error and UndefinedBoard is
        /// returned, so processing continues.
        /// </summary>
        public Board GetBoardEnum(string boardStr)
        {
            if (_boardDict.ContainsKey(boardStr))
            {
                return _boardDict[boardStr];
            }

            Console.Error.WriteLine("-----> WARNING: No Board enum defined for string: " + boardStr);
            return Board.UndefinedBoard;
        }

        /// <summary>
        /// Reverse lookup from enum to dictionary text, scanning keys in sorted order. Returns null
        /// when the board has no key, for example UndefinedBoard.
        /// </summary>
        public string GetXmlBoardString(Board board)
        {
            // Linear scan over the roughly thirty board keys, with one indexer lookup per key.
            return _boardDict.Keys.Where(g => _boardDict[g] == board).FirstOrDefault();
        }

        /// <summary>
        /// Empty, null and unknown text all map to OS.None.
        /// </summary>
        public OS GetOSEnum(string osStr)
        {
            if (string.IsNullOrEmpty(osStr))
                return OS.None;
            if (_osDict.ContainsKey(osStr))
                return _osDict[osStr];
            else
                return OS.None;
        }

        /// <summary>
        /// Null is checked explicitly before ContainsKey; an empty string is simply absent from the
        /// table and also yields None.
        /// </summary>
        public Widget GetWidgetEnum(string widgetStr)
        {
            if (widgetStr == null)
                return Widget.None;
            else if (_widgetDict.ContainsKey(widgetStr))
                return _widgetDict[widgetStr];
            else
                return Widget.None;
        }

        /// <summary>
        /// Keys are the visibility levels as written in the dictionary, lowercase and hyphenated.
        /// </summary>
        private void InstantiateVisibility()
        {
            _visibilityDict = new SortedDictionary<string, Visibility>();
            _visibilityDict.Add("beginner", Visibility.Beginner);
            _visibilityDict.Add("standard", Visibility.Standard);
            _visibilityDict.Add("advanced", Visibility.Advanced);
            _visibilityDict.Add("guru", Visibility.Guru);
            _visibilityDict.Add("internal", Visibility.Internal);
            _visibilityDict.Add("not-available-in-gui", Visibility.NotAvailableInGui);
        }

        /// <summary>
        /// An unrecognized level falls back to Standard rather than a None member, so unknown text
        /// shows up as an ordinary visibility level.
        /// </summary>
        public Visibility GetVisibility(string visibilityStr)
        {
            if (_visibilityDict.ContainsKey(visibilityStr))
                return _visibilityDict[visibilityStr];
            else
                return Visibility.Standard;
        }

        /// <summary>
        /// Keys here are mostly scalar type names. "MIL_CONST_TEXT_PTR" and "MIL_TEXT_PTR" are
        /// absent, which is why GetParamTypeEnum redirects them to the pointer path.
        /// </summary>
        private void InstantiateParamTypes()
        {
            _paramTypeDict = new SortedDictionary<string, ParamType>();
            _paramTypeDict.Add("char", ParamType.Char);
            _paramTypeDict.Add("double", ParamType.Double);
            _paramTypeDict.Add("double_array", ParamType.DoubleArray);
            _paramTypeDict.Add("FILE", ParamType.File);
            _paramTypeDict.Add("HWND", ParamType.HWND);
            _paramTypeDict.Add("long", ParamType.Long);
            _paramTypeDict.Add("MIL_BUFFER_INFO", ParamType.MIL_BUFFER_INFO);
            _paramTypeDict.Add("MIL_DOUBLE", ParamType.MIL_DOUBLE);
            _paramTypeDict.Add("MIL_FPGA_CONTEXT", ParamType.MIL_FPGA_CONTEXT);
            _paramTypeDict.Add("MIL_ID", ParamType.MIL_ID);
            _paramTypeDict.Add("MIL_INT", ParamType.MIL_INT);
            _paramTypeDict.Add("MIL_INT8", ParamType.MIL_INT8);
            _paramTypeDict.Add("MIL_INT16", ParamType.MIL_INT16);
            _paramTypeDict.Add("MIL_INT32", ParamType.MIL_INT32);
            _paramTypeDict.Add("MIL_INT64", ParamType.MIL_INT64);
            _paramTypeDict.Add("MIL_UINT", ParamType.MIL_UINT);
            _paramTypeDict.Add("MIL_UINT8", ParamType.MIL_UINT8);
            _paramTypeDict.Add("MIL_UINT16", ParamType.MIL_UINT16);
            _paramTypeDict.Add("MIL_UINT32", ParamType.MIL_UINT32);
            _paramTypeDict.Add("MIL_UINT64", ParamType.MIL_UINT64);
            _paramTypeDict.Add("MIL_UUID", ParamType.MIL_UUID);
            _paramTypeDict.Add("MIL_UUIDArray", ParamType.MIL_UUIDArray);
            _paramTypeDict.Add("MIL_WINDOW_HANDLE", ParamType.MIL_WINDOW_HANDLE);
            _paramTypeDict.Add("string", ParamType.String);
            _paramTypeDict.Add("string-constant", ParamType.StringConstant);
            _paramTypeDict.Add("unsigned-long", ParamType.UnsignedLong);
            _paramTypeDict.Add("void", ParamType.Void);
            _paramTypeDict.Add("WindowsFormsHost", ParamType.WindowsFormsHost);
            _paramTypeDict.Add("MIL_OCR_HOOK_FUNCTION_PTR", ParamType.MIL_OCR_HOOK_FUNCTION_PTR);
        }

        private void InstantiateParamPointerTypes()
        {
            // Holds both pointer forms of the scalar names and the hook and function-pointer
            // types, which only occur as pointers. "void" maps to Void_Pointer, the same value
            // used as the fallback.
            _paramPointerTypeDict = new SortedDictionary<string, ParamType>();
            _paramPointerTypeDict.Add("char", ParamType.Char_Pointer);
            _paramPointerTypeDict.Add("double", ParamType.Double_Pointer);
            _paramPointerTypeDict.Add("double_array", ParamType.DoubleArray_Pointer);
            _paramPointerTypeDict.Add("FILE", ParamType.File_Pointer);
            _paramPointerTypeDict.Add("HookFuncPtr", ParamType.HookFuncPtr);
            _paramPointerTypeDict.Add("HWND", ParamType.HWND_PTR);
            _paramPointerTypeDict.Add("long", ParamType.Long_Pointer);
            _paramPointerTypeDict.Add("MFPGAHOOKFCTPTR", ParamType.MFPGAHOOKFCTPTR);
            _paramPointerTypeDict.Add("MIL_3DGRA_HOOK_FUNCTION_PTR", ParamType.MIL_3DGRA_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MFUNCFCTPTR", ParamType.MFUNCFCTPTR);
            _paramPointerTypeDict.Add("MIL_APP_HOOK_FUNCTION_PTR", ParamType.MIL_APP_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_BUF_HOOK_FUNCTION_PTR", ParamType.MIL_BUF_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_BUFFER_INFO", ParamType.MIL_BUFFER_INFO_PTR);
            _paramPointerTypeDict.Add("MIL_CONST_TEXT_PTR", ParamType.MIL_CONST_TEXT_PTR);
            _paramPointerTypeDict.Add("MIL_DIG_HOOK_FUNCTION_PTR", ParamType.MIL_DIG_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_DISP_HOOK_FUNCTION_PTR", ParamType.MIL_DISP_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_DOUBLE", ParamType.MIL_DOUBLE_PTR);
            _paramPointerTypeDict.Add("MIL_FLOAT", ParamType.MIL_FLOAT_PTR);
            _paramPointerTypeDict.Add("MIL_FOCUS_HOOK_FUNCTION_PTR", ParamType.MIL_FOCUS_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_FPGA_CONTEXT", ParamType.MIL_FPGA_CONTEXT_PTR);
            _paramPointerTypeDict.Add("MIL_FPGA_HOOK_FUNCTION_PTR", ParamType.MIL_FPGA_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_FUNC_FUNCTION_PTR", ParamType.MIL_FUNC_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_GRA_HOOK_FUNCTION_PTR", ParamType.MIL_GRA_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_ID", ParamType.MIL_ID_PTR);
            _paramPointerTypeDict.Add("MIL_INT", ParamType.MIL_INT_PTR);
            _paramPointerTypeDict.Add("MIL_INT8", ParamType.MIL_INT8_PTR);
            _paramPointerTypeDict.Add("MIL_INT16", ParamType.MIL_INT16_PTR);
            _paramPointerTypeDict.Add("MIL_INT32", ParamType.MIL_INT32_PTR);
            _paramPointerTypeDict.Add("MIL_INT64", ParamType.MIL_INT64_PTR);
            _paramPointerTypeDict.Add("MIL_OCR_HOOK_FUNCTION_PTR", ParamType.MIL_OCR_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_SEQ_HOOK_FUNCTION_PTR", ParamType.MIL_SEQ_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_SYS_HOOK_FUNCTION_PTR", ParamType.MIL_SYS_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_TEXT_PTR", ParamType.MIL_TEXT_PTR);
            _paramPointerTypeDict.Add("MIL_THREAD_FUNCTION_PTR", ParamType.MIL_THREAD_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_UINT", ParamType.MIL_UINT_PTR);
            _paramPointerTypeDict.Add("MIL_UINT8", ParamType.MIL_UINT8_PTR);
            _paramPointerTypeDict.Add("MIL_UINT16", ParamType.MIL_UINT16_PTR);
            _paramPointerTypeDict.Add("MIL_UINT32", ParamType.MIL_UINT32_PTR);
            _paramPointerTypeDict.Add("MIL_UINT64", ParamType.MIL_UINT64_PTR);
            _paramPointerTypeDict.Add("MIL_WINDOW_HANDLE", ParamType.MIL_WINDOW_HANDLE_PTR);
            _paramPointerTypeDict.Add("string", ParamType.String_Pointer);
            _paramPointerTypeDict.Add("string-constant", ParamType.StringConstant_Pointer);
            _paramPointerTypeDict.Add("unsigned-long", ParamType.UnsignedLong_Pointer);
            _paramPointerTypeDict.Add("void", ParamType.Void_Pointer);
            _paramPointerTypeDict.Add("MIL_COM_HOOK_FUNCTION_PTR", ParamType.MIL_COM_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_OBJ_HOOK_FUNCTION_PTR", ParamType.MIL_OBJ_HOOK_FUNCTION_PTR);
            _paramPointerTypeDict.Add("MIL_CLASS_HOOK_FUNCTION_PTR", ParamType.MIL_CLASS_HOOK_FUNCTION_PTR);
        }

        private void InstantiateDefaultAllowed()
        {
            // Keys keep their mixed case, so "for-all-c-users" would not match and would resolve
            // to No.
            _defaultAllowedDict = new SortedDictionary<string, DefaultAllowed>();
            _defaultAllowedDict.Add("no", DefaultAllowed.No);
            _defaultAllowedDict.Add("For-all-C-users", DefaultAllowed.ForAllCUsers);
            _defaultAllowedDict.Add("For-C-users-in-64bit", DefaultAllowed.ForCUsersIn64Bit); 
        }

        /// <summary>
        /// Missing, empty or unknown text all resolve to No, the same result as an explicit "no".
        /// </summary>
        public DefaultAllowed GetDefaultAllowed(string defaultAllowedStr)
        {
            if(string.IsNullOrEmpty(defaultAllowedStr))
               return DefaultAllowed.No;
            if (_defaultAllowedDict.ContainsKey(defaultAllowedStr))
                return _defaultAllowedDict[defaultAllowedStr];
            else
                return DefaultAllowed.No;
        }
        
        /// <summary>
        /// Public, so it can be called again; doing so replaces the shared table with a fresh
        /// two-entry one.
        /// </summary>
        public void InstantiateFileOperationTypes()
        {
            _fileOperationDict = new SortedDictionary<string, FileOperationType>();
            _fileOperationDict.Add("read", FileOperationType.Read);
            _fileOperationDict.Add("write", FileOperationType.Write);
        }

        /// <summary>
        /// Only "read" and "write" are recognized; everything else, including null or empty text,
        /// gives None.
        /// </summary>
        public FileOperationType GetFileOperationEnum(string fileOperationString)
        {
            if(string.IsNullOrEmpty(fileOperationString))
                return FileOperationType.None;
            else if (_fileOperationDict.ContainsKey(fileOperationString))
                return _fileOperationDict[fileOperationString];
            else
                return FileOperationType.None;
        }
      
        /// <summary>
        /// Table for GetRemoteSupportedEnum; "no" is listed explicitly even though it is also the
        /// fallback.
        /// </summary>
        public void InstantiateRemoteSupportedTypes()
        {
            _remoteSupportedDict = new SortedDictionary<string, RemoteSupportedType>();
            _remoteSupportedDict.Add("implicit", RemoteSupportedType.Implicit);
            _remoteSupportedDict.Add("explicit", RemoteSupportedType.Explicit);
            _remoteSupportedDict.Add("no", RemoteSupportedType.No);
        }

        /// <summary>
        /// Null, empty and unknown text all give No, so a missing attribute is treated like an
        /// explicit "no".
        /// </summary>
        public RemoteSupportedType GetRemoteSupportedEnum(string stringToFindEnum)
        {
            if(string.IsNullOrEmpty(stringToFindEnum))
                return RemoteSupportedType.No;
            else if (_remoteSupportedDict.ContainsKey(stringToFindEnum))
                return _remoteSupportedDict[stringToFindEnum];
            else
                return RemoteSupportedType.No;
        }

        /// <summary>
        /// Returns true and sets replacementName when name is a listed deprecated define, for
        /// example "M_DETECTION" gives "M_OBJECT_DETECTION". Otherwise it returns false and
        /// replacementName is null; a null name makes TryGetValue throw ArgumentNullException.
        /// </summary>
        public bool IsUndocumentedDeprecatedDefine(string name, out string replacementName)
        {
            return _deprecatedDefineReplacementNamesDict.TryGetValue(name, out replacementName);
        }

        #endregion

    }
}
