/*
 * Declares COM interop interfaces that let .NET code drive an external calibration component: an
 * editable float grid with file save and load, an editable list of pixel-to-world point pairs, an
 * adjustable origin, and read-only result objects with error figures, per-pose detail and drawing.
 * No logic runs here: every member is an InternalCall stub that the runtime forwards to the COM
 * object behind the interface. None uses PreserveSig, so a failing HRESULT from the component
 * surfaces as a .NET exception rather than a return code. The results hand out CalibrationPoses,
 * and a pose hands out a Grid and a CalibrationPoints collection whose Item returns read-only
 * coordinates. Member order inside each interface fixes its native slot layout, so declarations
 * must keep their current sequence.
 */
namespace Matrox.ActiveMIL.Calibration {
    /// <summary>
    /// Two-dimensional grid of float cells addressed by integer X and Y, with SizeX and SizeY as
    /// its extents. Cells move one at a time through Data or all together through Get and Put, and
    /// the grid can be written to and read from a file. ComImport means no .NET class implements
    /// it: casting a COM object obtained elsewhere to this type performs QueryInterface for the
    /// GUID given here. The TypeLibType value is metadata carried over from the type library and
    /// does not change how calls are made.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160), System.Runtime.InteropServices.GuidAttribute("6B889889-39A8-48E4-ADB0-0E1E1BEEC61C")]
    public interface ICalibrationMatrix {
        /// <summary>
        /// Write form of Data: the third argument, retval, is the value sent for cell (X, Y). It
        /// shares dispatch id 1 with the two-argument read below, so through IDispatch both name
        /// one member and the argument count tells the write apart from the read. Early-bound calls
        /// instead reach two separate slots, set by the order of these two declarations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
        void Data([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] float retval);
        /// <summary>
        /// Reads the float for cell (X, Y). Each call is its own interop round trip, so reading
        /// every cell this way costs SizeX times SizeY calls, for example 80 calls for a 10 by 8
        /// grid, against a single call to Get.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
        float Data([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Read-only extent along X; the interface has no setter, so the size cannot be changed
        /// from .NET through this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        int SizeX {
            // Flag 0x4 on the accessor marks it bindable in the type library; like the other
            // TypeLibFunc values here it is descriptive metadata and does not alter the call path.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
        }
        /// <summary>
        /// Read-only extent along Y, paired with SizeX for the valid range of Data's second index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        int SizeY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
        }
        /// <summary>
        /// Read-only integer the component reports under the name MilID; its value comes entirely
        /// from the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        int MilID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
        }

        /// <summary>
        /// UserArray crosses as a VARIANT in both directions: the object the caller passes goes in,
        /// and the reference is overwritten with what the component returns, so read the local
        /// again after the call. A null local goes out as an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
        void Get([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray);
        /// <summary>
        /// One-way transfer of UserArray as a VARIANT; a .NET array is packed into a SAFEARRAY
        /// inside it, and because there is no ref or Out the caller's object is not updated by this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
        void Put([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object UserArray);
        /// <summary>
        /// FileName is passed as a BSTR; a null string becomes a null BSTR, and the file itself is
        /// written by the component, not by .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x7)]
        void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Counterpart of Save with the same BSTR rules; it replaces grid contents from the named
        /// file on the component side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x8)]
        void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    /// <summary>
    /// One editable calibration point pairing an image position, PixelX and PixelY, with a world
    /// position, WorldX, WorldY and WorldZ. Every coordinate is a double with both a getter and a
    /// setter, each setter reached by its own slot after its getter. ICalibrationPoints.Item
    /// returns this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160), System.Runtime.InteropServices.GuidAttribute("A1592504-137D-11D3-AEC0-006008AB3788")]
    public interface ICalibrationPoint {
        /// <summary>
        /// Image-space X of the point; the getter and setter share dispatch id 1, as a COM property
        /// get and put pair do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        double PixelX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
            // The [param: In] on the setter means the value only travels to the component; nothing
            // is copied back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Image-space Y of the point, dispatch id 2, with the same get and put pairing as PixelX.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        double PixelY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// World-space X, dispatch id 3; together with WorldY and WorldZ it is the target that
        /// PixelX and PixelY are paired with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        double WorldX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// World-space Y, dispatch id 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        double WorldY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// World-space Z, dispatch id 5, declared last so its two accessors take the final slots of
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        double WorldZ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    /// <summary>
    /// Editable collection of calibration points plus two settings, CalibrationMethod and
    /// WorldZEnabled. DefaultMember Item together with dispatch id 0 makes Item the default member
    /// for late-bound clients, and GetEnumerator at dispatch id -4 is the standard COM new-enum
    /// entry, so both C# foreach and late-bound For Each loops walk the items.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Reflection.DefaultMemberAttribute("Item"), System.Runtime.InteropServices.GuidAttribute("A1592502-137D-11D3-AEC0-006008AB3788"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationPoints : System.Collections.IEnumerable {
        /// <summary>
        /// Redeclared with new so that foreach binds to this method and so it holds a slot in this
        /// interface's own layout, since a ComImport interface does not take slots from interfaces
        /// it inherits. The custom marshaler wraps the IEnumVARIANT returned by the component as an
        /// IEnumerator; elements come back as object and must be cast before use. Flag 0x40 hides
        /// it in type-library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x40)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the point at Index as an ICalibrationPoint interface pointer. C# sees a plain
        /// method, not an indexer, so callers write points.Item(i) even though it is the default
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x0)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Matrox.ActiveMIL.Calibration.ICalibrationPoint Item([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Number of points as reported by the component, read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
        }
        /// <summary>
        /// All five arguments are optional with default 0.0, so C# callers may drop trailing ones:
        /// Add(12.5, 40.0, 1.0, 3.0) sends WorldZ as 0.0, and Add() sends five zeros. The int
        /// result is whatever the component returns for the new entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
        int Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0d)] double PixelX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0d)] double PixelY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0d)] double WorldX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0d)] double WorldY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0d)] double WorldZ);
        /// <summary>
        /// Index takes the same int form as Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
        void Remove([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// Takes no arguments; flag 0x40 hides it in type-library browsers, but it is still
        /// callable from .NET like any other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x40), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
        void RemoveAll();

        /// <summary>
        /// Gets and sets the method as a CalCalibrationMethodConstants value. An enum crosses as
        /// its underlying integer, so a value outside the named constants reaches the component
        /// without any check on the .NET side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        Matrox.ActiveMIL.Calibration.CalCalibrationMethodConstants CalibrationMethod {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// A bool on a COM interface crosses as VARIANT_BOOL by default, so true is sent as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        bool WorldZEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    /// <summary>
    /// Editable origin with X, Y, Z and Angle doubles plus Reset. Z is declared after Reset,
    /// matching its dispatch id 5, so its two accessors take the last slots; inserting a member
    /// before it would shift them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("A1592500-137D-11D3-AEC0-006008AB3788"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationRelativeOrigin {
        /// <summary>
        /// X coordinate of the origin, get and put on dispatch id 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        double X {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Y coordinate of the origin, get and put on dispatch id 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        double Y {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Angle of the origin as a double; the declaration states no unit, so the component's
        /// convention applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        double Angle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Takes and returns nothing; read X, Y, Z and Angle back afterwards, as the interface
        /// itself defines no values for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
        void Reset();

        /// <summary>
        /// Z coordinate of the origin, get and put on dispatch id 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        double Z {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
    /// <summary>
    /// Read-only counterpart of ICalibrationMatrix: it keeps the Data read, SizeX, SizeY, MilID and
    /// Get with the same dispatch ids 1 to 5, but has no cell write, Put or Load. Save is id 6 here
    /// and 7 on the editable interface, so dispatch ids cannot be cached across the two types.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("AB63E413-E494-4004-B576-E137BE473E79"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationResultMatrix {
        /// <summary>
        /// Reads the float for cell (X, Y); there is no write overload on this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
        float Data([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Read-only extent along X, dispatch id 2, as on ICalibrationMatrix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        int SizeX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
        }
        /// <summary>
        /// Read-only extent along Y, dispatch id 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        int SizeY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
        }
        /// <summary>
        /// Read-only integer the component reports under the name MilID, dispatch id 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        int MilID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
        }

        /// <summary>
        /// Same VARIANT in-and-out contract as ICalibrationMatrix.Get: the reference is overwritten
        /// with what the component returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
        void Get([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UserArray);
        /// <summary>
        /// Writes the grid to the file named by FileName, passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
        void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    /// <summary>
    /// Read-only summary of a calibration: pixel size and aspect ratio, average and maximum error
    /// in pixel and world terms, a generic Get keyed by CalResultTypeConstants, the
    /// CalibrationPoses sub-object and Draw. None of the numeric properties has a setter.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("A1592510-137D-11D3-AEC0-006008AB3788"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationResults {
        /// <summary>
        /// Pixel size along X, dispatch id 1, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        double PixelSizeX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
        }
        /// <summary>
        /// Pixel size along Y, dispatch id 2, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        double PixelSizeY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
        }
        /// <summary>
        /// Read-only double computed by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        double PixelAspectRatio {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
        }

        /// <summary>
        /// Mean error in pixel units over the calibration, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        double AveragePixelError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
        }
        /// <summary>
        /// Largest error in pixel units, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        double MaximumPixelError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
        }

        /// <summary>
        /// Mean error in world units, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        double AverageWorldError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
            get;
        }
        /// <summary>
        /// Largest error in world units, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        double MaximumWorldError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x7)]
            get;
        }

        /// <summary>
        /// Selector-driven read: ResultType picks the quantity and Value receives it as a VARIANT
        /// through the ref, so results without a property of their own are still reachable. The
        /// caller casts Value to whatever type the component placed in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x8)]
        void Get([System.Runtime.InteropServices.In] Matrox.ActiveMIL.Calibration.CalResultTypeConstants ResultType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Returns the poses sub-object as an interface pointer; flag 0x400 marks it non-browsable,
        /// which is metadata only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        Matrox.ActiveMIL.Calibration.ICalibrationResultsCalibrationPoses CalibrationPoses {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x400), System.Runtime.InteropServices.DispIdAttribute((int)0x9)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ImageOrGraphicContext is passed as an IDispatch pointer, so it has to be an object the
        /// component accepts through that interface. Operation picks what is drawn from the
        /// CalDrawOperationConstants set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0xa)]
        void Draw([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In] Matrox.ActiveMIL.Calibration.CalDrawOperationConstants Operation);
    }
    /// <summary>
    /// Per-pose view of the results: a Grid sub-object, this pose's CalibrationPoints collection,
    /// four error figures, and a Draw that takes CalPoseDrawOperationConstants. The errors are
    /// declared in the order average pixel, average world, maximum pixel, maximum world, unlike
    /// ICalibrationResults, and that order is this interface's slot order, so the two must not be
    /// made to match.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("41E2AA70-5961-476D-8BEE-8BAB71063DFF"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationResultsCalibrationPose {
        /// <summary>
        /// Returns the pose's Grid as an interface pointer; flag 0x400 marks it non-browsable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        Matrox.ActiveMIL.Calibration.ICalibrationResultsCalibrationPoseGrid Grid {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x400), System.Runtime.InteropServices.DispIdAttribute((int)0x1)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the points used for this pose as a read-only collection interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        Matrox.ActiveMIL.Calibration.ICalibrationResultsCalibrationPoseCalibrationPoints CalibrationPoints {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x400), System.Runtime.InteropServices.DispIdAttribute((int)0x2)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Mean pixel error for this pose only, dispatch id 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        double AveragePixelError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
        }
        /// <summary>
        /// Mean world error for this pose only, dispatch id 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        double AverageWorldError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
        }
        /// <summary>
        /// Largest pixel error for this pose, dispatch id 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        double MaximumPixelError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
        }
        /// <summary>
        /// Largest world error for this pose, dispatch id 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        double MaximumWorldError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x6)]
            get;
        }
        /// <summary>
        /// Same IDispatch rule for ImageOrGraphicContext as ICalibrationResults.Draw, but Operation
        /// comes from the pose-specific constants.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x7)]
        void Draw([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object ImageOrGraphicContext, [System.Runtime.InteropServices.In] Matrox.ActiveMIL.Calibration.CalPoseDrawOperationConstants Operation);
    }
    /// <summary>
    /// Read-only counterpart of ICalibrationPoint: the same five coordinates with the same dispatch
    /// ids 1 to 5, but each has only a getter, so every coordinate takes a single slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("BF1A5A38-63EC-4360-BA33-B4D8B380E210"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationResultsCalibrationPoseCalibrationPoint {
        /// <summary>
        /// Image-space X of this result point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        double PixelX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
        }
        /// <summary>
        /// Image-space Y of this result point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        double PixelY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x2)]
            get;
        }
        /// <summary>
        /// World-space X of this result point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        double WorldX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x3)]
            get;
        }
        /// <summary>
        /// World-space Y of this result point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        double WorldY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x4)]
            get;
        }
        /// <summary>
        /// World-space Z of this result point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        double WorldZ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x5)]
            get;
        }
    }
    /// <summary>
    /// Read-only point collection for one pose: enumeration, Item and Count with the same dispatch
    /// ids as ICalibrationPoints, but no Add, Remove or RemoveAll.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.GuidAttribute("15697ADB-7C4D-462A-9FD8-EF7BA1553A17"), System.Reflection.DefaultMemberAttribute("Item"), System.Runtime.InteropServices.TypeLibTypeAttribute((short)4160)]
    public interface ICalibrationResultsCalibrationPoseCalibrationPoints : System.Collections.IEnumerable {
        /// <summary>
        /// Redeclared with new for the same reasons as ICalibrationPoints.GetEnumerator; elements
        /// arrive as object and need a cast to ICalibrationResultsCalibrationPoseCalibrationPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x40)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the point at Index as a read-only point interface; like ICalibrationPoints.Item
        /// it is a plain method in C#, not an indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispIdAttribute((int)0x0)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Matrox.ActiveMIL.Calibration.ICalibrationResultsCalibrationPoseCalibrationPoint Item([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Number of points in this pose's collection, read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x4), System.Runtime.InteropServices.DispIdAttribute((int)0x1)]
            get;
        }
    }
}
