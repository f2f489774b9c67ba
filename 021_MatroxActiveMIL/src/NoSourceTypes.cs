namespace Matrox.ActiveMIL
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Types of the library that no file of the first commit declares. Members are those that their
    // users name; values are given where a file gives them. Interfaces whose GUID no file gives are
    // not marked ComImport.

    public enum AppPropertyPagesConstants
    {
        // 0xFFFFFF: every page bit, the mask the parameterless ShowPropertyPages passes.
        appAllPropertyPages = 16777215
    }

    // Passed through to the server as ints; no file names a member.
    public enum AppInquireAndControlConstants
    {
    }

    public enum AppControlThreadTypeConstants
    {
    }

    public enum AppControlThreadValueConstants
    {
    }

    public enum AVIFileFormatConstants
    {
    }

    public enum AVIOpenOperationConstants
    {
    }

    /// <summary>The LUTs collection interface, as LUTsClass implements it.</summary>
    [TypeLibType((short)4160), DefaultMember("Item")]
    public interface ILUTs : IEnumerable
    {
        [DispId(-4), TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LUT Item([In] int Index);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In] LUTDataTypeConstants DataType = LUTDataTypeConstants.lutUnsigned, [In] int DataDepth = 8, [In] int NumberOfBands = 1, [In] int Size = 256);

        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int AddFromLUT([In, MarshalAs(UnmanagedType.Struct)] object Parameter);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>A rectangular region; IChildRegion.Move sets these four values.</summary>
    [TypeLibType((short)4160)]
    public interface IRegionOfInterest
    {
        int OffsetX { get; set; }
        int OffsetY { get; set; }
        int SizeX { get; set; }
        int SizeY { get; set; }
    }

    public interface RegionOfInterest : IRegionOfInterest
    {
    }

    /// <summary>The drawing region of a graphic context, in double coordinates.</summary>
    [TypeLibType((short)4160)]
    public interface RegionOfInterestDouble
    {
        double OffsetX { get; set; }
        double OffsetY { get; set; }
        double SizeX { get; set; }
        double SizeY { get; set; }
    }

    // Objects that have an interface of their own but no coclass file: they carry its GUID.
    [ComImport, Guid("424C51EB-0E85-11D1-99D6-00A024D24BF2")]
    public interface ApplicationTimer : IApplicationTimer
    {
    }

    [ComImport, Guid("424C51E1-0E85-11D1-99D6-00A024D24BF2")]
    public interface AvailableSystems : IAvailableSystems
    {
    }

    [ComImport, Guid("42501CEA-6388-4503-A5D6-E094CA00CC84")]
    public interface Bayer : IBayer
    {
    }

    [ComImport, Guid("5E752036-F4FE-4BDC-8D2F-29851F744ADE")]
    public interface ChildRegion : IChildRegion
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into: they are
    // handed on as they are.
    public interface IMatroxImagingObject
    {
    }

    public interface IMilMapClient
    {
    }

    public interface AvailableSystem
    {
    }

    public interface DigitizerUserBit
    {
    }

    public interface SystemUserBit
    {
    }

    public interface DisplayRegionOfInterest
    {
    }

    public interface DisplayRemote
    {
    }

    public interface ExternalWindow
    {
    }

    public interface FocusParameters
    {
    }

    public interface GrabInDisplay
    {
    }

    public interface ImageCalibrationInfo
    {
    }

    public interface JPEGAlgorithm
    {
    }

    public interface MultiProcesing
    {
    }

    public interface NonPagedMemory
    {
    }

    public interface SystemInformation
    {
    }

    public interface SystemRemote
    {
    }
}
