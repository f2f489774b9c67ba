/*
 * Forwards the define export, macro lookup and format description calls to static methods of
 * MilParameterConverter.Module1, passing the native state held in _m2def or _pc, and keeps the
 * wrapper alive until each call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Matrox.MilParameterConverter
{
    /// <summary>
    /// The define and format calls that MilDictionary and MilXmlParameterDictionary make, forwarded
    /// to the native half like the others.
    /// </summary>
    public partial class ParameterConverterWrapper
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ExportDefinesToHash(SortedDictionary<string, double> hash)
        {
            bool returnVal = MilParameterConverter.Module1.ExportDefinesToHash(_m2def, hash);
            // KeepAlive keeps the wrapper reachable until the native call has returned.
            GC.KeepAlive(this);
            return returnVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetValueFromMacro(string MacroName, ValueType MacroValue, StringBuilder oBuffer, ref long remainder)
        {
            // Convert.ToInt64 turns the boxed value into a long, rounding a fraction to the
            // nearest integer with ties to even, so 2.5 gives 2 and 3.5 gives 4; a value outside
            // the long range throws OverflowException.
            bool returnVal = MilParameterConverter.Module1.GetValueFromMacro(_m2def, MacroName, Convert.ToInt64(MacroValue), oBuffer, ref remainder);
            GC.KeepAlive(this);
            return returnVal;
        }

        public unsafe void OnGetFormat(long Value, StringBuilder oDesc)
        {
            MilParameterConverter.Module1.OnGetFormat(_pc, Value, oDesc);
            GC.KeepAlive(this);
        }

        public unsafe void OnGetDataFormat(long Value, StringBuilder oDesc)
        {
            MilParameterConverter.Module1.OnGetDataFormat(_pc, Value, oDesc);
            GC.KeepAlive(this);
        }
    }
}
