/*
 * Resolves MIL parameter values to readable names through a parameter dictionary assembly that is
 * loaded by reflection at run time. InitializeIdList must run first: it loads the assembly into
 * shared static state and builds a small fallback table, and every later lookup reads that state.
 * GetName asks the loaded driver to translate a datagram parameter once and stores the result on
 * the parameter, so later calls reuse it. PrintValueString sends user functions, unknown functions
 * and non-public parameters to the helper without XML, and handles only the rest here. Each
 * reflective call swallows failures and falls back to a default, so with nothing loaded the helper
 * still returns plain numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Matrox.MilDatagram;

namespace milprofiler
{
	public class MilIdHelper_XmlDict : MilIdHelper
	{
        /// <summary>
        /// Both types stay null until InvokeInstance gets that far; every reflective call below
        /// goes through one of them.
        /// </summary>
        private static Type parameterConverterDriver_ProfilerType = null;
        private static Type parameterConverterDriverType = null;
        /// <summary>
        /// Starting capacity for translation buffers; a successful load replaces it with the
        /// driver's GetBufferSize result.
        /// </summary>
        private static int _bufferSize = 2200;
		
		/// <summary>
		/// Shared by all instances and built once by InitializeIdList; GetId and GetName(Int64)
		/// read it without a null check, so they throw if called before it.
		/// </summary>
		protected static Dictionary<long, string> _commonIdNames = null;
		protected static Object _parameterConverterDriver = null;

        public static bool IsDriverLoaded
        {
            get { return _parameterConverterDriver != null; }
        }

        /// <summary>
        /// Returns true only when the constructor yields an object; a missing file returns false
        /// and changes nothing. Any exception, including the NullReferenceException from a missing
        /// type or method, makes it return false. A failure after construction still leaves the
        /// driver set, so IsDriverLoaded can be true even though this returned false.
        /// </summary>
        public static bool InvokeInstance(string DLLToLoad)
        {
            bool Res = false;

            try
            {
                //Load the Matrox.MilXmlParameterDictionary...;
                if (File.Exists(DLLToLoad))
                {
                     Assembly LaloAssembly = Assembly.LoadFrom(DLLToLoad);
					
                    parameterConverterDriver_ProfilerType = LaloAssembly.GetType("Matrox.MilXmlParameterDictionary.ParameterConverterDriver_Profiler");
                    // The constructor found takes a single Int32, and it receives the
                    // compatibility version.
                    _parameterConverterDriver = parameterConverterDriver_ProfilerType.GetConstructor(new[] { typeof(Int32) }).Invoke(new object[] { MilVersion.GetCompatibilityVersion() });

                    Res = _parameterConverterDriver != null;

                    parameterConverterDriverType = LaloAssembly.GetType("Matrox.MilXmlParameterDictionary.ParameterConverterDriver");
                    parameterConverterDriverType.GetMethods();
                    // GetBufferSize is static, which is why it is invoked with a null target.
                    _bufferSize = (int) parameterConverterDriverType.GetMethod("GetBufferSize").Invoke(null, null);
                    
				}
                return Res;
            }
            catch (Exception)
            {
                return false;
            }
        }
	
        /// <summary>
        /// Returns 0 both when no driver is loaded and when the reflective call throws; in both
        /// cases SBText is left unchanged.
        /// </summary>
        public static XMLParamReturnValues GetParameterName(string tempFuncName, M_DEC_PARAM Datagram, int paramOffset, long ID, StringBuilder SBText, ref int BufferSize)
        {
            if (_parameterConverterDriver == null)
            {
                return 0;
            }

            // The last slot is the by-ref string argument; the empty string is only its initial
            // value.
            Object[] eventParams = new Object[] { tempFuncName, Datagram, paramOffset, ID, "" };
            try
            {
                XMLParamReturnValues retVal = (XMLParamReturnValues) parameterConverterDriver_ProfilerType.GetMethod("TranslateNumericParameter", new Type[] { typeof(string), typeof(M_DEC_PARAM_EXPERT), typeof(Int32), typeof(long), typeof(string).MakeByRefType() })
                                .Invoke(_parameterConverterDriver, eventParams);
                // Reflection copies by-ref results back into the argument array, so the translated
                // text is read from slot 4 after Invoke.
                SBText.Append((string)eventParams[4]); 

                return retVal;
            }
            catch (Exception E)
            {
                string dummy = E.Message;
                if (!String.IsNullOrEmpty(E.InnerException?.Message))
                {
                    dummy += "; " + E.InnerException.Message;
                }
            }


            return 0;
        }

        /// <summary>
        /// Same as the long overload, but the double signature is looked up and any exception is
        /// silently dropped.
        /// </summary>
        public static XMLParamReturnValues GetParameterName(string tempFuncName, M_DEC_PARAM Datagram, int paramOffset, double ID, StringBuilder SBText, ref int BufferSize)
        {
            if (_parameterConverterDriver == null)
            {
                return 0;
            }

            Object[] eventParams = new Object[] { tempFuncName, Datagram, paramOffset, ID, "" };
            try
            {
                XMLParamReturnValues retVal = (XMLParamReturnValues) parameterConverterDriver_ProfilerType.GetMethod("TranslateNumericParameter", new Type[] { typeof(string), typeof(M_DEC_PARAM_EXPERT), typeof(Int32), typeof(double), typeof(string).MakeByRefType() })
                    .Invoke(_parameterConverterDriver, eventParams);

                SBText.Append((string)eventParams[4]);

                return retVal;
            }
            catch
            {
            }

            return 0;
        }
        /// <summary>
        /// Each parameter caches its translation on the datagram, and GETNAME_NOT_CALLED marks a
        /// parameter that has not been translated yet, so the driver is asked only once per
        /// parameter. Both fresh and cached results are reread from the parameter. When the stored
        /// text is empty, the number itself is printed: ID 5 with no translation gives "5".
        /// </summary>
        public override XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, Int64 theID, int paramOffset, out String idName)
        {
            XMLParamReturnValues retVal = XMLParamReturnValues.STRING_NOT_FOUND;

            //If the overall defines as number is enabled, we do not check/update datagram, since it's not needed/used anywhere
            if (m_KeepDefinesAsNumber)
            {
                idName = theID.ToString();
                XMLParamReturnValues thisretVal = XMLParamReturnValues.KEEP_DEFINE_AS_NUMBER_SET;
                // Records the keep-as-number status on the parameter, so the cached state is no
                // longer GETNAME_NOT_CALLED.
                Datagram.Parameter[paramOffset].SetParamStringInfo(thisretVal, "");
                return thisretVal;
            }
			
			var tempFuncName = MilFunctions.GetName(Datagram.Header.Opcode);

            //If the string was not translated yet
            if (Datagram.Parameter[paramOffset].GetParamStringRetVal() == XMLParamReturnValues.GETNAME_NOT_CALLED)
            {
                idName = "";

                StringBuilder SBText = new StringBuilder("", _bufferSize);
                retVal = GetParameterName(tempFuncName, Datagram, paramOffset, theID, SBText, ref _bufferSize);

                Datagram.Parameter[paramOffset].SetParamStringInfo(retVal, SBText.ToString());
            }

            // Reread so that a fresh translation and a cached one return the same stored status.
            retVal = Datagram.Parameter[paramOffset].GetParamStringRetVal();


            if ((String.IsNullOrEmpty(Datagram.Parameter[paramOffset].GetParamStringData()) == false))
            {
                idName = Datagram.Parameter[paramOffset].GetParamStringData();
            }
            else
            {
                idName = theID.ToString();
            }

            return retVal;
		}

        /// <summary>
        /// The cast to long wraps values above long.MaxValue to negative numbers. When nothing is
        /// found, the unsigned text is used instead: ulong.MaxValue is looked up as -1 but printed
        /// as 18446744073709551615.
        /// </summary>
        public override XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, ulong theID, int paramOffset, out String idName)
        {
            XMLParamReturnValues retVal = GetName(Datagram, (long)theID, paramOffset, out idName);
            if (retVal == XMLParamReturnValues.STRING_NOT_FOUND)
                idName = theID.ToString();

            return retVal;
        }

        /// <summary>
        /// this is only used for a verified defines
        /// </summary>
        /// <param name="theID"></param>
        /// <param name="idName"></param>
        /// <returns></returns>
        public override XMLParamReturnValues GetName(M_DEC_PARAM_EXPERT Datagram, double theID, int paramOffset, out String idName)
		{
			XMLParamReturnValues retVal = XMLParamReturnValues.STRING_NOT_FOUND;

            idName = "";
            // Only whole values are looked up: 3.0 passes as 3, while 3.5 fails the test and is
            // printed as "3.5".
            if ((long)theID == theID) //if the double is an integer
                retVal = GetName(Datagram, (long)theID, paramOffset, out idName);

            if (retVal == XMLParamReturnValues.STRING_NOT_FOUND)
                idName = theID.ToString();

            return retVal; 
        }

        /// <summary>
        /// The loader looks next to the executing assembly in a Profiler folder and tries again on
        /// every call while no driver is loaded. The fallback table is built on the first call
        /// only.
        /// </summary>
        public override void InitializeIdList()
        {
            var executingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var profilerDllPath = executingPath + "\\Profiler\\Matrox.MilXmlParameterDictionary.dll";

            if (_parameterConverterDriver == null)
            {
                InvokeInstance(profilerDllPath);
            }

            // Returning early here also prevents a second Add of the same keys, which Dictionary
            // would reject with ArgumentException.
            if (_commonIdNames != null)
                return;
			
            _commonIdNames = new Dictionary<long, string>();

            _commonIdNames.Add(268435456L, "M_DEFAULT");
            _commonIdNames.Add(1073741824L, "M_ALL");
        }

        public void GetCacheStatistics()
        {
            var _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetAssocCacheSize").Invoke(null, null);
             _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetAssocCacheAccessed").Invoke(null, null);
             _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetAssocCacheFound").Invoke(null, null);
             _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetNonAssocCacheSize").Invoke(null, null);
             _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetNonAssocCacheAccessed").Invoke(null, null);
             _ = (int) parameterConverterDriver_ProfilerType.GetMethod("GetNonAssocCacheFound").Invoke(null, null);
        }

        /// <summary>
        /// This is a reverse lookup by a linear scan over the table. It gives the first key whose
        /// name matches, or 0 and false when the name is absent.
        /// </summary>
        public override Boolean GetId(String Name, out Int64 Val)
        {
            if (_commonIdNames.ContainsValue(Name))
            {
                foreach (KeyValuePair<Int64, String> kvp in _commonIdNames)
                {
                    if (kvp.Value == Name)
                    {
                        Val = kvp.Key;
                        return true;
                    }
                }
            }

            Val = 0;
            return false;
        }

        /// <summary>
        /// Always returns STRING_NOT_FOUND, even when the table has a name. When keep-as-number is
        /// set, the table is not consulted at all. On a miss TryGetValue sets idName to null, which
        /// the numeric text then replaces.
        /// </summary>
        public override XMLParamReturnValues GetName(Int64 theID, out String idName)
        {
            idName = "";
            //If the overall defines as number is enabled, we do not check/update datagram, since it's not needed/used anywhere
            if (m_KeepDefinesAsNumber || _commonIdNames.TryGetValue(theID, out idName) == false)
            {
                //so we simply print the id, since we didn't find anything for it
                idName = theID.ToString();
            }

            XMLParamReturnValues retVal = XMLParamReturnValues.STRING_NOT_FOUND;
            return retVal;
		}


        protected internal void Assert(bool condition, String message)
        {
            if (!condition)
            {
                var backMessage = Environment.GetEnvironmentVariable("XmlDictEnableAsserts");
                if (backMessage == "1")
				{
                    try
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
			}
		}

        /// <summary>
        /// A datagram with a FunctionInformation name is routed as user-defined, and a name the
        /// driver doesn't know is routed as FUNCTION_NOT_FOUND. Parameters at or past
        /// NbPublicParams also go to the helper without XML. Only public parameters of known
        /// functions reach the base printer, and each routing first marks the parameter's cached
        /// status.
        /// </summary>
        public override String PrintValueString(M_DEC_PARAM_EXPERT Datagram, int ParamOffset, Boolean ShowOriginalPointer, Boolean FullArrayExpension, out Boolean AnArrayWasHidden)
        {
            // this is not a Mil function
            if (!String.IsNullOrEmpty(Datagram.FunctionInformation.FunctionName))
            {
                Datagram.Parameter[ParamOffset].SetParamStringInfo(XMLParamReturnValues.USER_DEFINED_FUNCTION, "");
				
                return MilIdHelperSingletonFactory.Instance.MilIdHelper_WithoutXML.PrintValueString(Datagram, ParamOffset, ShowOriginalPointer,
                    FullArrayExpension, out AnArrayWasHidden);
            }

            if (!IsMilFunction(Datagram.FunctionName))
            {
                Datagram.Parameter[ParamOffset].SetParamStringInfo(XMLParamReturnValues.FUNCTION_NOT_FOUND, "");

                return MilIdHelperSingletonFactory.Instance.MilIdHelper_WithoutXML.PrintValueString(Datagram, ParamOffset, ShowOriginalPointer, FullArrayExpension, out AnArrayWasHidden);
            }

            if (ParamOffset < Datagram.Header.NbPublicParams)
            {
                if (Datagram.Parameter[ParamOffset].GetParamStringRetVal() == XMLParamReturnValues.GETNAME_NOT_CALLED)
                {
                    // When this parameter depends on another one that is still untranslated, the
                    // other is printed first so that its translation is already cached on the
                    // datagram; the text returned by that call is discarded.
                    int? offsetForDependentParameter = GetDependentOnOffset(Datagram.FunctionName, ParamOffset);
                    if (offsetForDependentParameter != null)
                    {
                        PrintValueString(Datagram, offsetForDependentParameter.Value, ShowOriginalPointer,
                            FullArrayExpension, out var dummy);
                    }
                }
                return base.PrintValueString(Datagram, ParamOffset, ShowOriginalPointer,
                    FullArrayExpension, out AnArrayWasHidden);
            }
            else
            {
                return MilIdHelperSingletonFactory.Instance.MilIdHelper_WithoutXML.PrintValueString(Datagram, ParamOffset, ShowOriginalPointer,
                    FullArrayExpension, out AnArrayWasHidden);
            }
        }

        /// <summary>
        /// Returns null both when the driver reports no dependency and when the call throws, which
        /// includes the case where no driver is loaded.
        /// </summary>
        private Int32? GetDependentOnOffset(string functionName, int parameterOffset)
        {
            Object[] eventParams = new Object[] { functionName, parameterOffset };
            try
            { 
                return (Int32?) parameterConverterDriver_ProfilerType.GetMethod("GetDependentOnOffset")
                    .Invoke(_parameterConverterDriver, eventParams);
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// This setter and the two below swallow every failure, so without a loaded driver they do
        /// nothing.
        /// </summary>
        public override void SetTraceVersion(Int32 traceVersion)
        {
            try
            {
                parameterConverterDriver_ProfilerType.GetProperty("TraceVersion")
                    .SetValue(_parameterConverterDriver, traceVersion, null);
            }
            catch
            {
            }
        }

        public override void SetTraceFileName(string traceFileName)
        {
            try
            {
                parameterConverterDriverType.GetProperty("TraceFileName")
                    .SetValue(_parameterConverterDriver, traceFileName, null);
            }
            catch
            {
            }
        }

        public override void SetOperatingSystem(string operatingSystem)
        {
            try
            {
                parameterConverterDriverType.GetProperty("TraceOperatingSystem")
                    .SetValue(_parameterConverterDriver, operatingSystem, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// IsMilFunction is called as a static method with a null target. The answer is false when
        /// the type is not loaded, when the method is missing or when the call throws.
        /// </summary>
        public bool IsMilFunction(string FunctionName)
        {
            Object fake = null;
            Object R = null;

            MethodInfo mtdinfo = parameterConverterDriverType?.GetMethod("IsMilFunction", new[] { typeof(string) });
            if (mtdinfo == null)
                return false;
            
            Object[] eventParams = new Object[] { FunctionName };
            try
            { 
                R = mtdinfo.Invoke(fake, eventParams);
            }
            catch(Exception E)
            {
                string dummy = E.Message;
                if (E.InnerException != null && !String.IsNullOrEmpty(E.InnerException.Message))
				{
                    dummy += "; " + E.InnerException.Message;
                }
            }

            // R stays null when Invoke threw, which gives false.
            return R != null && (bool) R;
        }
    }
}
