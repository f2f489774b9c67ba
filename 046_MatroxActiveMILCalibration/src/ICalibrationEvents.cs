/*
 * Declares the dispatch-only event interface through which the native calibration object notifies
 * sinks, by DispId 100, that its results changed.
 */
namespace Matrox.ActiveMIL.Calibration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1000), InterfaceType(2), Guid("A1592492-137D-11D3-AEC0-006008AB3788")]
    public interface ICalibrationEvents
    {
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void ResultsModified();
    }
}
