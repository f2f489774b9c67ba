/*
 * Wraps a native parameter converter in managed methods. The constructor allocates two native
 * blocks: a constructed converter held in _pc and a raw Macro2Def block held in _m2def. Each
 * public method passes its argument, and sometimes one of these pointers, to a Module1 function.
 * Instance lazily creates one shared wrapper, and Dispose(true) frees both blocks and resets the
 * pointers to null.
 */
using System;
using System.Runtime.InteropServices;

namespace Matrox.MilParameterConverter
{
    public partial class ParameterConverterWrapper : IDisposable
    {
        private unsafe MilParameterConverter.ParameterConverter* _pc;
        private unsafe MilParameterConverter.Macro2Def* _m2def;
        private static ParameterConverterWrapper _instance;

        public unsafe ParameterConverterWrapper() 
        {
            // One converter-sized block is requested, and Construct runs only when that block is
            // non-null, so _pc ends up null if the allocation returned null.
            MilParameterConverter.ParameterConverter* pParameterConverter = (MilParameterConverter.ParameterConverter*)MilParameterConverter.Module1.@new(1);
            bool deallocationNeeded = false;
            MilParameterConverter.ParameterConverter* constructed;
            try
            {
                constructed = pParameterConverter != null ? MilParameterConverter.Module1.Construct(pParameterConverter) : null;
                // This flag is set only after Construct returns, so if Construct throws, the
                // finally block deletes the raw allocation before the exception leaves the
                // constructor.
                deallocationNeeded = true;
            }
            finally
            {
                if (!deallocationNeeded)
                {
                    MilParameterConverter.Module1.delete(pParameterConverter, 1);
                }
            }
            _pc = constructed;

            // This block is allocated but, unlike _pc, is never passed through Construct.
            _m2def = (MilParameterConverter.Macro2Def*)MilParameterConverter.Module1.@new(1);

            // Keeps the wrapper reachable until both native pointers have been stored.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Both pointers are deleted and then set to null, so a second call passes null to delete.
        /// </summary>
        private unsafe void FinaliseAllocations()
        {
            var allocated_pc_from_new = _pc;
            MilParameterConverter.Module1.delete(allocated_pc_from_new, 1);
            _pc = null;

            var allocated_m2def_from_new = _m2def;
            MilParameterConverter.Module1.delete(allocated_m2def_from_new, 1);
            _m2def = null;
        }


/// <summary>
/// Strip any ASCII or UNICODE client bits from the give number
/// </summary>
/// <param name="MacroValue">the value to strip</param>
/// <returns>the stripped value</returns>
        public unsafe long StripASCIIOrUnicodeClientBits(ValueType MacroValue)
        {
            // The cast unboxes, so MacroValue must box a long: a boxed 5L yields 5, while a boxed
            // int 5 throws InvalidCastException.
            long signedInput = (long)MacroValue; 
            long returnVal = MilParameterConverter.Module1.StripASCIIOrUnicodeClientBits(_m2def, signedInput);
            // Keeps this object reachable until the native call that reads _m2def has returned.
            GC.KeepAlive(this);
            return returnVal;
        }

        public unsafe long StripCLIENT_ASCII_MODE_BIT(ValueType MacroValue)
        {
            // The same unboxing rule applies, so only a boxed long is accepted.
            long signedInput = (long)MacroValue; 
            long returnVal = MilParameterConverter.Module1.StripCLIENT_ASCII_MODE_BIT(_m2def, signedInput);
            GC.KeepAlive(this);
            return returnVal;
        }

/// <summary>
/// get the size of the conversion buffer
/// </summary>
/// <returns>the size of the conversion buffer</returns>
        public unsafe int GetBufferSize()
        {
            var allocated_pc = _pc;
            // Reads the constructed converter in _pc; _m2def is not involved.
            int bufferSize = MilParameterConverter.Module1.GetBufferSize(allocated_pc);
            GC.KeepAlive(this);
            return bufferSize;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool isReservedID(long Value)
        {
            // This native check receives only the value and uses neither native pointer.
            bool returnVal = MilParameterConverter.Module1.isReservedID(Value);
            GC.KeepAlive(this);
            return returnVal;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool isPseudoID(long Value)
        {
            bool returnVal = MilParameterConverter.Module1.isPseudoID(Value);
            GC.KeepAlive(this);
            return returnVal;
        }

        public unsafe long GetNakedID(long ParamVal)
        {
            long returnVal = MilParameterConverter.Module1.GetNakedID(_m2def, ParamVal);
            GC.KeepAlive(this);
            return returnVal;
        }

        public unsafe long MakeDefaultID(long ParamVal)
        {
            long returnVal = MilParameterConverter.Module1.MakeDefaultID(_m2def, ParamVal);
            GC.KeepAlive(this);
            return returnVal;
        }

        public static ParameterConverterWrapper Instance
        {
            get
            {
                // The wrapper is created on first access and reused by later calls.
                if (_instance == null)
                {
                    _instance = new ParameterConverterWrapper();
                }
                return _instance;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, no native memory is released here.
            if (disposing)
            {
                FinaliseAllocations();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true) has freed the native blocks.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
} 
