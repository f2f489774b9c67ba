/*
 * Turns one decoded parameter of a traced call into display text and leaves the lookup of symbolic
 * names for numeric values to derived classes through the abstract GetName, GetId and setup
 * members. ValueString and CompleteString choose the pointer and array-expansion flags from
 * whether the parameter is a return value. The M_DEC_PARAM overload builds an M_DEC_PARAM_EXPERT,
 * and the virtual expert PrintValueString does all the formatting. Scalars and single-element
 * arrays go to GetName, while longer arrays are printed as raw values or hidden. A hex pointer or
 * M_NULL may be appended after the value.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Matrox.MilDatagram;

namespace milprofiler
{
    /// <summary>
    /// MilIdHelper - Object for calling external XML file to interpret ID values
    /// </summary>
    /// 
    public abstract class MilIdHelper
    {
        /// <summary>
        /// Static, so calling KeepDefinesAsNumber on any instance changes it for every instance; it
        /// starts false, and the formatting in this class never reads it, leaving it to derived
        /// classes.
        /// </summary>
        protected static bool m_KeepDefinesAsNumber = false;

        /// <summary>
        /// Resolves a numeric value to a name; the datagram and parameter offset let an
        /// implementation see which call and parameter the value belongs to. PrintValueString
        /// ignores the returned XMLParamReturnValues and appends whatever idName was set to.
        /// </summary>
        public abstract XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, long theID, int paramOffset, out string idName);
        /// <summary>
        /// Receives ulong parameter data and single elements of UInt64 arrays.
        /// </summary>
        public abstract XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, ulong theID, int paramOffset, out string idName);
        /// <summary>
        /// Receives double parameter data and single elements of double or float arrays, floats
        /// widened to double.
        /// </summary>
        public abstract XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, double theID, int paramOffset, out string idName);
        /// <summary>
        /// Reverse lookup from a name to its value; nothing in this class calls it, so the meaning
        /// of the returned bool is set by the implementation.
        /// </summary>
        public abstract bool GetId(string Name, out long Val);
        /// <summary>
        /// Name lookup from the value alone, without a datagram; the formatting below does not use
        /// it.
        /// </summary>
        public abstract XMLParamReturnValues GetName(long theID, out string idName);
        

        public abstract void InitializeIdList(); // public in case user wants to change file used
        /// <summary>
        /// Hand trace context to the implementation; this class neither calls these setters nor
        /// stores their values.
        /// </summary>
        public abstract void SetTraceVersion(int traceVersion);
        public abstract void SetTraceFileName(string traceFileName);
        public abstract void SetOperatingSystem(string operatingSystem);

        public MilIdHelper()
        {
            // Runs the derived override before the derived constructor body, so the override can
            // rely on derived field initializers but not on anything that constructor body sets.
            InitializeIdList();
        }

        /// <summary>
        /// Virtual so a derived class can also react to the change; the base only stores the flag
        /// in the shared static field.
        /// </summary>
        public virtual void KeepDefinesAsNumber(bool keep)
        {
            m_KeepDefinesAsNumber = keep;
        }

        /// <summary>
        /// ValueString - Public wrapper for PrintValueString
        /// </summary>
        /// <param name="Datagram"></param>
        /// <param name="ParamOffset"></param>
        /// <returns>Value for the parameter and FuncInfo specified</returns>
        public string ValueString(M_DEC_PARAM Datagram, Int32 ParamOffset)
        {
            // The hidden-array flag is dropped, so callers of ValueString cannot tell a hidden
            // multi-element array from an empty one.
            Boolean notUsed;

            // A return value gets expanded arrays and no pointer; any other parameter gets its
            // pointer after the value and has arrays of two or more elements hidden, so a
            // parameter holding [1, 2] with pointer 0x1000 prints only (0x0000000000001000).
            if (Datagram.Parameter[ParamOffset].IsReturnValue)
                return PrintValueString(Datagram, ParamOffset, false, true, out notUsed);
            else
                return PrintValueString(Datagram, ParamOffset, true, false, out notUsed);
        }

        /// <summary>
        /// Same split as ValueString, except that non-return parameters also get full array
        /// expansion, so [1, 2] with pointer 0x1000 prints {1, 2}(0x0000000000001000).
        /// </summary>
        public string CompleteString(M_DEC_PARAM_EXPERT Datagram, Int32 ParamOffset)
        {
            bool NotUsed;
            if (Datagram.Parameter[ParamOffset].IsReturnValue)
                return PrintValueString(Datagram, ParamOffset, false, true, out NotUsed);
            else
                return PrintValueString(Datagram, ParamOffset, true, true, out NotUsed);
        }

        /// <summary>
        /// Builds an M_DEC_PARAM_EXPERT from the datagram's header, parameters and function
        /// information and forwards to the virtual overload, so a derived override also formats
        /// plain datagrams.
        /// </summary>
        public string PrintValueString(M_DEC_PARAM Datagram, Int32 ParamOffset, Boolean ShowOriginalPointer, Boolean FullArrayExpension, out Boolean AnArrayWasHidden)
        {
            M_DEC_PARAM_EXPERT thedatagram = new M_DEC_PARAM_EXPERT(Datagram.Header, Datagram.Parameter, Datagram.FunctionInformation);
            return (PrintValueString(thedatagram, ParamOffset, ShowOriginalPointer, FullArrayExpension, out AnArrayWasHidden));
        }

        /// <summary>
        /// PrintValueString - Returns value string for the parameter and FuncInfo specified
        /// </summary>
        /// <param name="Datagram"></param>
        /// <param name="ParamOffset"></param>
        /// <param name="ShowOriginalPointer"></param>
        /// <param name="FullArrayExpension"></param>
        /// <param name="AnArrayWasHidden"></param>
        /// <returns>Value for the parameter and FuncInfo specified</returns>
        public virtual string PrintValueString(M_DEC_PARAM_EXPERT Datagram, Int32 ParamOffset, Boolean ShowOriginalPointer, Boolean FullArrayExpension, out Boolean AnArrayWasHidden)
        {
            // Separator flag for the array loops; each branch resets it to true before its loop so
            // the first element gets no leading comma.
            bool First = false;
            // Set true only by an array branch with two or more elements when FullArrayExpension
            // is false; it tells the caller that values were left out.
            AnArrayWasHidden = false;
            StringBuilder ToReturn = new StringBuilder();
            // ParamOffset must index an existing parameter; the switch below decides the output
            // from ParamType and the data alone.
            M_PARAM Param = Datagram.Parameter[ParamOffset];

            // Scalar, plain and unknown types force ShowOriginalPointer off; array and char
            // branches keep the caller's value, so their pointer follows the values; the
            // function-pointer and text branches decide it from the data. Only this local copy of
            // the flag changes, never the caller's variable.
            switch ((uint)Param.ParamType)
            {
                // Double data goes through the double GetName overload, and the resulting name
                // replaces any pointer.
                case 3:
                    {
                        string theName = "";
                        GetName(Datagram,(double) Param.ParamData, ParamOffset,out theName);
                        ToReturn.Append(theName);
                        ShowOriginalPointer = false;
                        break;
                    }
                // Unsigned 64-bit data uses the ulong overload, so the lookup gets the value with
                // its full unsigned range.
                case 8: //ULONGLONG
                    {
                        string theName = "";
                        GetName(Datagram, (ulong)Param.ParamData, ParamOffset, out theName);
                        ToReturn.Append(theName);
                        ShowOriginalPointer = false;
                        break;
                    }
                // These type codes all hold integer data, which is given to the long overload.
                case 1:
                case 7:
                case 6:
                case 5:
                case 4:
                    {
                        string theName = "";
                        GetName(Datagram, (long)Param.ParamData, ParamOffset, out theName);
                        ToReturn.Append(theName);
                        ShowOriginalPointer = false;
                        break;
                    }
                // Appended with its own ToString, with no name lookup and no pointer.
                case 2:
                case 15:
                case 14:
                case 13:
                case 12:
                case 11:
                    ToReturn.Append(Param.ParamData);
                    ShowOriginalPointer = false;
                    break;
                // A one-element array is named like a scalar; a longer one is printed as raw
                // numbers in braces only with FullArrayExpension; an empty one adds nothing and
                // leaves AnArrayWasHidden false. Every numeric array case below repeats this
                // pattern, changing only the list element type and the GetName overload. ParamData
                // must be a List<short> here, or the cast throws InvalidCastException.
                case 134217740://short array
                case 134217742: //ushort array
                    {
                        List<short> Array = (List<short>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                // Only a lone element is resolved to a name; elements of longer
                                // arrays stay numbers.
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (Int16 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    // Example: [3, 5, 7] becomes {3, 5, 7}.
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                // Nothing is appended, so the result is empty or shows only the
                                // pointer, and the flag tells the caller why.
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // Same pattern for List<ushort> data.
                case 134217741: //ushort array
                case 134217743: //ushort array
                    {
                        List<ushort> Array = (List<ushort>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (UInt16 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // List<Int64> data; the single element uses the long overload.
                case 134217729: //long array
                    {
                        List<Int64> Array = (List<Int64>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (Int64 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // List<UInt64> data; the single element goes to the ulong overload.
                case 134217730: //ulong array
                    {
                        List<UInt64> Array = (List<UInt64>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, (ulong)Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (UInt64 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // List<double> data; the single element uses the double overload.
                case 134217731: //double array
                    {
                        List<double> Array = (List<double>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (double a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // List<float> data; the single element is widened to double for the lookup, and
                // longer arrays print each float with its own formatting.
                case 134217739: //float array
                    {
                        List<float> Array = (List<float>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram,(double) Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (float a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // Expects List<Int64> data and is handled the same way as the long-array cases.
                case 134217732: //int array
                    {
                        List<Int64> Array = (List<Int64>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (Int64 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }
                        break;
                    }
                // List<Int32> data; the single element is widened to long for the lookup.
                case 134217733: //int array
                    {
                        List<Int32> Array = (List<Int32>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, (long)Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (Int32 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }

                        break;
                    }

                // List<UInt32> data, also widened to long, which holds every uint without loss.
                case 134217734: //uint array
                    {
                        List<UInt32> Array = (List<UInt32>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, (long)Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (UInt32 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }

                        break;
                    }

                // List<Int64> data, handled as in the earlier long-array case.
                case 134217735: //long array
                    {
                        List<Int64> Array = (List<Int64>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (Int64 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }

                        break;
                    }
                // List<UInt64> data; the single element goes to the ulong overload.
                case 134217736: //ulong array
                    {
                        List<UInt64> Array = (List<UInt64>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                string theName = "";
                                GetName(Datagram, Array[0], ParamOffset, out theName);
                                ToReturn.Append(theName);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (UInt64 a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.Append(a);
                                }
                                ToReturn.Append("}");
                                //multiple ids, print them ALL!!
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                                //don't print
                            }
                        }

                        break;
                    }

                // Characters are never looked up: one prints as 'a', several with expansion print
                // as {'a', 'b'}, and several without expansion are hidden.
                case 167772176: //chars
                case 150994960: //chars
                    {
                        List<char> Array = (List<char>)Param.ParamData;
                        if (Array.Count != 0)
                        {
                            if (Array.Count == 1)
                            {
                                ToReturn.AppendFormat("'{0}'", Array[0]);
                            }
                            else if (FullArrayExpension)
                            {
                                First = true;
                                ToReturn.Append("{");
                                foreach (char a in Array)
                                {
                                    if (!First)
                                        ToReturn.Append(", ");
                                    else
                                        First = false;
                                    ToReturn.AppendFormat("'{0}'", a);
                                }
                                ToReturn.Append("}");
                            }
                            else
                            {
                                AnArrayWasHidden = true;
                            }
                        }
                        break;
                    }
                // A non-zero pointer forces the hex address on; a zero pointer leaves the caller's
                // choice, which prints M_NULL when true and nothing when false.
                case 134217737://function pointer
                    if (0 != Param.OriginalPointer)
                    {
                        ShowOriginalPointer = true;
                    }
                    break;
                case 150994954:// string arrays
                case 167772170:
                case 218103818:
                case 234881034:
                    {
                        // "as bool?" yields null for anything that is not a boxed bool, and null
                        // == false is false, so text always reaches the quoted branch; only a
                        // stored false switches to the pointer, shown as M_NULL when it is zero.
                        bool? isValid = Param.ParamData as bool?;
                        if (isValid == false)
                        {
                            ShowOriginalPointer = true;
                        }
                        else
                        {
                            // Wraps the data in double quotes, so abc prints as "abc".
                            ToReturn.AppendFormat("\"{0}\"", Param.ParamData);
                            ShowOriginalPointer = false;
                        }
                        break;
                    }
                // Unknown type codes print ParamData as it is, with no pointer.
                default:
                    {
                        ShowOriginalPointer = false;
                        ToReturn.Append(Param.ParamData);
                        break;
                    }
            }

            // The pointer is appended directly after the value text, with no separator.
            if (ShowOriginalPointer)
            {
                // Zero prints as M_NULL; any other value prints as 16 uppercase hex digits, so
                // 0x1A2B gives (0x0000000000001A2B).
                if (0 == Param.OriginalPointer)
                    ToReturn.Append("M_NULL");
                else
                    ToReturn.AppendFormat("(0x{0})", Param.OriginalPointer.ToString("X16"));
            }
            // Can be empty, for example for an empty array when no pointer was requested.
            return (ToReturn.ToString());
        }


    }
}
