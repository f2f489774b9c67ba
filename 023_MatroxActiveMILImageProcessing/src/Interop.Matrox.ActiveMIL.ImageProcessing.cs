#pragma warning disable 1591

namespace Matrox.ActiveMIL.ImageProcessing
{
    /// <summary>
    /// ComImport with this Guid means that constructing the class with new asks COM to create the
    /// object registered under that CLSID. Class interface type 0 is None, so no class interface is
    /// generated and callers work through the two implemented interfaces. TypeLibType 2 is
    /// FCanCreate, which marks the class as creatable. DefaultMember names Item for late-bound and
    /// reflection callers, but Item is a method rather than a parameterized property, so C# code
    /// calls Item(i) explicitly on this class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B5A2BCDC-FED6-11D1-9A33-00A024D24BF2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class StructuringElementsClass : global::Matrox.ActiveMIL.ImageProcessing.IStructuringElements, global::Matrox.ActiveMIL.ImageProcessing.StructuringElements, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, so late-bound callers reach Item when they index the object
        /// without naming a member. Index goes to the server unchanged, and the wrapper adds no
        /// range check of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Matrox.ActiveMIL.ImageProcessing.StructuringElement Item([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// The defaults are compiled into the caller. Add() requests a 3 by 3 element of type
        /// impSigned, and Add(ImpDataTypeConstants.impSigned, 5) requests 5 by 3 because SizeY
        /// keeps its default. The int result comes back from the server unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([global::System.Runtime.InteropServices.InAttribute()] global::Matrox.ActiveMIL.ImageProcessing.ImpDataTypeConstants DataType = global::Matrox.ActiveMIL.ImageProcessing.ImpDataTypeConstants.impSigned, [global::System.Runtime.InteropServices.InAttribute()] int SizeX = 3, [global::System.Runtime.InteropServices.InAttribute()] int SizeY = 3);

        /// <summary>
        /// Remove returns void, so a failed removal reaches managed code only as an exception,
        /// which interop raises from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// FileName is marshaled as a BSTR, a length-prefixed COM string. No managed path handling
        /// happens before the call, and the int result is whatever the server returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 64 is FHidden, the usual pairing for a
        /// collection enumerator. The custom marshaler wraps the server's IEnumVARIANT in a managed
        /// IEnumerator, which is what makes foreach over this class work. Each item arrives as
        /// object and must be cast to the element interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This class has the same shape as the structuring-element collection, with matrices as items,
    /// but the DispIds differ. Here Add is 2, Load is 3 and Remove is 4, whereas in the other
    /// collection Remove is 3 and Load is 4, so late-bound code must look up members by name and
    /// must not reuse numbers across the two classes.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("4348802F-C3AF-4A88-81E1-E2004B8C44CE")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class MatricesClass : global::Matrox.ActiveMIL.ImageProcessing.IMatrices, global::Matrox.ActiveMIL.ImageProcessing.Matrices, System.Collections.IEnumerable
    {
        /// <summary>
        /// Item returns the matrix interface for Index. An invalid index is reported only through
        /// whatever failure the server returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::Matrox.ActiveMIL.ImageProcessing.Matrix Item([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Unlike the structuring-element Add, this Add has no data-type parameter. Add() defaults
        /// to 3 by 3, and Add(7) requests 7 by 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([global::System.Runtime.InteropServices.InAttribute()] int SizeX = 3, [global::System.Runtime.InteropServices.InAttribute()] int SizeY = 3);

        /// <summary>
        /// The file name goes across as a BSTR, and the server's int result is handed back
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Remove shares the Index convention of Item and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// This is the hidden enumerator at DISPID_NEWENUM. The marshaler converts IEnumVARIANT to
        /// IEnumerator, so foreach yields each matrix as an object that must be cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This class has no DefaultMember, so late-bound callers must name its members. Like the other
    /// classes, it is created through COM by its Guid.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FD0C7AC3-CDCC-4B77-9D93-29FFD7EADEC1")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class MatrixClass : global::Matrox.ActiveMIL.ImageProcessing.IMatrix, global::Matrox.ActiveMIL.ImageProcessing.Matrix
    {
        /// <summary>
        /// This is the getter half of an indexed property. Both Data overloads share DispId 1, and
        /// TypeLibFunc 4 is FBindable. Data(2, 1) reads the double stored at X 2, Y 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double Data([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

        /// <summary>
        /// This is the setter half. The value to store travels in the last argument, named retval
        /// because it mirrors the getter's return, so Data(2, 1, 0.5) writes 0.5 at X 2, Y 1.
        /// Overloading by parameter count is what keeps the two accessors apart in C#.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Data([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] double retval);

        /// <summary>
        /// UserArray is marshaled in both directions as a VARIANT (UnmanagedType.Struct). The
        /// caller passes an assignable variable by ref and reads back whatever the server stores in
        /// it. A managed array inside a VARIANT crosses the boundary as a SAFEARRAY.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray);

        /// <summary>
        /// Put is the one-way counterpart of Get. The object is marshaled inward only, as a
        /// VARIANT, so it is not copied back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Put([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UserArray);

        /// <summary>
        /// Save sends the file name as a BSTR. In this file, the only Load for matrices is the one
        /// on the collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// This class matches the matrix class member for member but uses its own Guid and DispIds 9 to
    /// 12, so cached DispIds do not carry over between the two.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B5A2BCDF-FED6-11D1-9A33-00A024D24BF2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class StructuringElementClass : global::Matrox.ActiveMIL.ImageProcessing.IStructuringElement, global::Matrox.ActiveMIL.ImageProcessing.StructuringElement
    {
        /// <summary>
        /// This getter at DispId 9 is flagged FBindable like the matrix Data and returns the double
        /// at X, Y.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double Data([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

        /// <summary>
        /// This is the setter. Data(1, 1, 1.0) stores 1.0 at X 1, Y 1, with the value riding in
        /// retval as the trailing argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Data([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] double retval);

        /// <summary>
        /// Get round-trips a VARIANT by ref, so the argument must be a variable, because C#
        /// requires ref arguments to be assignable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray);

        /// <summary>
        /// Put marshals UserArray inward only, as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Put([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UserArray);

        /// <summary>
        /// Save at DispId 12 passes the file name as a BSTR and returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// This class holds two tables, X and Y, each with its own accessor pair. Get, Put, Load and
    /// Save always move both tables together, X first and Y second.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("42AF3912-7359-11D2-BF5D-00A024D24992")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class WarpLUTClass : global::Matrox.ActiveMIL.ImageProcessing.IWarpLUT, global::Matrox.ActiveMIL.ImageProcessing.WarpLUT
    {
        /// <summary>
        /// Datax and DataY are separate indexed properties at DispIds 6 and 7. This getter returns
        /// an int from the X table at X, Y. The lowercase x is part of the member name and must be
        /// spelled exactly that way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Datax([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

        /// <summary>
        /// This setter writes the X table: Datax(3, 4, 10) stores 10 at X 3, Y 4 and leaves the Y
        /// table untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Datax([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] int retval);

        /// <summary>
        /// This is the Y-table getter at DispId 7, returning an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DataY([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

        /// <summary>
        /// This is the Y-table setter. Writing both tables at one position therefore takes one
        /// Datax call and one DataY call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DataY([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] int retval);

        /// <summary>
        /// Get fills both tables in one call, each through its own by-ref VARIANT. Format and Band
        /// are optional, so Get(ref x, ref y) uses impPlanar and impAllBands. Any other values are
        /// passed to the server unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArrayX, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArrayY, [global::System.Runtime.InteropServices.InAttribute()] global::Matrox.ActiveMIL.ImageProcessing.ImpFormatConstants Format = global::Matrox.ActiveMIL.ImageProcessing.ImpFormatConstants.impPlanar, [global::System.Runtime.InteropServices.InAttribute()] global::Matrox.ActiveMIL.ImageProcessing.ImpBandConstants Band = global::Matrox.ActiveMIL.ImageProcessing.ImpBandConstants.impAllBands);

        /// <summary>
        /// Put takes both arrays inward, X first and then Y. Unlike Get, it has no Format or Band
        /// parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Put([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UserArrayX, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UserArrayY);

        /// <summary>
        /// MilID has only a getter, at DispId 10 and flagged FBindable. WhichLUT selects which
        /// identifier is returned, and the int comes from the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MilID([global::System.Runtime.InteropServices.InAttribute()] int WhichLUT);

        /// <summary>
        /// Load reads the two tables from two BSTR file names, X first and then Y. Unlike the
        /// collection Load methods, it returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataXFileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataYFileName);

        /// <summary>
        /// Save uses the same X-then-Y argument order as Load, so the same pair of names works for
        /// both calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataXFileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DataYFileName);
    }

    /// <summary>
    /// Every operation on this class except the Coefficients getter returns void. Their results are
    /// therefore observed only by reading Coefficients afterward or through state kept by the COM
    /// object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("BDB98F39-2D6F-11D2-9A42-00A024D24BF2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class WarpParametersClass : global::Matrox.ActiveMIL.ImageProcessing.IWarpParameters, global::Matrox.ActiveMIL.ImageProcessing.WarpParameters
    {
        /// <summary>
        /// Angle is a double passed by value, and the method returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotateCoefficients([global::System.Runtime.InteropServices.InAttribute()] double Angle);

        /// <summary>
        /// ResetCoefficients takes no input at all, so it acts only on the object's own state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetCoefficients();

        /// <summary>
        /// ScaleCoefficients takes separate factors for X and Y, both doubles passed by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScaleCoefficients([global::System.Runtime.InteropServices.InAttribute()] double ScaleFactorX, [global::System.Runtime.InteropServices.InAttribute()] double ScaleFactorY);

        /// <summary>
        /// ShearCoefficients follows the same per-axis pattern as ScaleCoefficients, with two
        /// by-value doubles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShearCoefficients([global::System.Runtime.InteropServices.InAttribute()] double ShearingFactorX, [global::System.Runtime.InteropServices.InAttribute()] double ShearingFactorY);

        /// <summary>
        /// TranslateCoefficients also takes its displacements per axis, X first and then Y.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateCoefficients([global::System.Runtime.InteropServices.InAttribute()] double DisplacementX, [global::System.Runtime.InteropServices.InAttribute()] double DisplacementY);

        /// <summary>
        /// This mapping call receives no input through its own arguments, so any quadrilateral or
        /// rectangle it works from must already be held by the object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapQuadrilateralToRectangle();

        /// <summary>
        /// This is the reverse mapping, and likewise it receives nothing through the call itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapRectangleToQuadrilateral();

        /// <summary>
        /// GenerateLUT takes no arguments and returns nothing, so its output stays with the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenerateLUT();

        /// <summary>
        /// Coefficients is an indexed property of float (single precision), unlike the double
        /// arguments of the transform methods. The getter at DispId 12 reads the entry at X, Y.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern float Coefficients([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y);

        /// <summary>
        /// This is the setter. Coefficients(0, 1, 2.5f) stores 2.5 at X 0, Y 1, and a double must
        /// be cast to float first, which can lose precision.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Coefficients([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] float retval);
    }

    /// <summary>
    /// This class exposes only two size calculations. Any inputs they need beyond their by-ref
    /// arguments must already be held by the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("BDB98F36-2D6F-11D2-9A42-00A024D24BF2")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class PolarParametersClass : global::Matrox.ActiveMIL.ImageProcessing.IPolarParameters, global::Matrox.ActiveMIL.ImageProcessing.PolarParameters
    {
        /// <summary>
        /// SizeX and SizeY are doubles marshaled both in and out. The caller must initialize both
        /// variables and then reads the server's results from them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalculateRectangularSize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double SizeX, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double SizeY);

        /// <summary>
        /// This method follows the same pattern: AngleSize and RadiusSize go in and come back
        /// through the same two variables.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalculatePolarSize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double AngleSize, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref double RadiusSize);
    }
}

#pragma warning restore 1591
