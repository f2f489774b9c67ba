using System.Collections.Generic;
using System.Linq;
using Matrox.MilDictionary.Interfaces;
using System.Threading;
using System;

namespace Matrox.MilDictionary
{
    /// <summary>
    /// Serves as an alternative interface to the XmlDictionary class (which encapsulates MilFunctions), exposing the Mil dictionary namely as MilFunction objects.
    /// </summary>
    /// <remarks>This class creates the MilFunction objects to the requested MIL function, but does NOT derive from the MilFunction class. </remarks> 
    public class MilFunctionDictionary
        : IMilFunctionDictionaryExpert
    {
        #region Private member data

        /// <summary>
        /// The single object that implements this class (singleton support).
        /// </summary>
        private static MilFunctionDictionary _singleObject;
        /// <summary>
        /// Member variable to help establish thread safety when accessing Dictionary 
        /// </summary>
        private static ReaderWriterLock _readerWriteLock = new ReaderWriterLock();
        /// <summary>
        /// Dictionary which caches MilFunctions to prevent unnecessary processing/overhead.
        /// </summary>
        private static SortedDictionary<string, IMilFunction> _funcDict;

        #endregion

        #region MilFunctionDictionary Class Methods

        /// <summary>
        /// The class constructor instantiates the _funcDict.
        /// </summary>
        private MilFunctionDictionary()
        {
            // The function cache is static but is created again by each construction, so a new
            // instance after Release starts with an empty cache.
            _funcDict = new SortedDictionary<string, IMilFunction>();
        }
        #endregion

        #region Public call methods

        /// <summary>
        /// Provide single access to this object.
        /// </summary>
        /// <value> Returns an instance of type <see cref="MilFunctionDictionary"/>.</value>
        public static MilFunctionDictionary Instance
        {
            get
            {
                // This lazy creation has no lock, so two threads on first access may each
                // construct an instance and each reset the cache.
                if (_singleObject == null)
                {
                    _singleObject = new MilFunctionDictionary();
                }
                return _singleObject;
            }
        }
        /// <summary>
        /// Sets the current instance to null.
        /// </summary>
        /// <remarks>Singleton - so that the one instance of MilFunctionDictionary would be cleared for memory management</remarks>
        public void Release()
        {
            // Release also clears the shared XML dictionary and helper singletons; the next
            // Instance access rebuilds everything from scratch.
            _singleObject = null;
            _funcDict = null;
            XmlDictionary.Release();
            MilCommonHelper.Release();
            MilDefineValuesDict.Release();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Public accessor for the functionNames available in the dictionary.
        /// </summary>
        /// <value> Collection of strings. There is one string for each MIL function name.</value>
        /// <remarks>The function names are valid arguments to the GetMilFunction method.</remarks>
        public List<string> FunctionNames
        {
            get
            {
                return new List<string>(XmlDictionary.Instance.FunctionNames);
            }
        }

        /// <summary>
        /// Public method for retrieving a MilFunction by reference
        /// </summary>
        /// <param name="functionName">Name of the function to be searched for</param>
        /// <returns>A <see cref="IMilFunction"/> object</returns>
        public IMilFunction GetFunction(string functionName)
        {
            IMilFunction retVal = null;
            // This first check reads the cache without any lock. If it passes, the read lock is
            // taken for the actual lookup.
            if (_funcDict.ContainsKey(functionName))
            {
                bool writerLockSuccess = true;
                try
                {
                    // The wait is 90 seconds. On timeout an exception is thrown, and the result is
                    // then null without any error being reported.
                    _readerWriteLock.AcquireReaderLock(90000);
                }
                catch (Exception)
                {
                    writerLockSuccess = false; 
                }
                if (writerLockSuccess)
                {
                    try
                    {
                        retVal = _funcDict[functionName];
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        _readerWriteLock.ReleaseReaderLock();
                    }
                }
            }
            else if (IsMilFunction(functionName))
            {
                MilFunction milfunction = null;
                bool writerLockSuccess = true;
                try
                {
                    // A writer lock is needed because this branch may add an entry to the cache.
                    _readerWriteLock.AcquireWriterLock(90000);
                }
                catch (Exception)
                {
                    writerLockSuccess = false;
                }
                if (writerLockSuccess)
                {
                    try
                    {
                        // Note: It is possible for a thread to be blocked while waiting and when it opens up, the value has been already acquired
                        if (_funcDict.ContainsKey(functionName))
                        {
                            _readerWriteLock.ReleaseWriterLock();
                            // Setting this flag to false keeps the finally block from releasing
                            // the writer lock a second time.
                            writerLockSuccess = false;
                            return _funcDict[functionName];
                        }
                        
                        if (MilFunctionLogger != null) 
                        {
                            MilFunctionLogger("MilFunctionDictionary: instantiating " + functionName);
                        }

                        milfunction = MilFunction.CreateInstance(XmlDictionary.Instance.GetXmlReference(functionName));
                        _funcDict[functionName] = milfunction;
                    }
                    catch (Exception)
                    {
                        if (writerLockSuccess)
                        {
                            _readerWriteLock.ReleaseWriterLock();
                        }
                        writerLockSuccess = false;
                    }
                    finally
                    {
                        if (writerLockSuccess)
                        {
                            _readerWriteLock.ReleaseWriterLock();
                        }
                    }
                }
                retVal = milfunction;

            }
            else
            {
                retVal = null;
            }
            return retVal;
        }

        /// <summary>
        /// Public method for retrieving a MilParam by reference
        /// </summary>
        /// <param name="functionName">Name of the function to be searched for</param>
        /// <param name="parameterOffset">Offset of the parameter to be searched for</param>
        /// <returns>A IMilParam object</returns>
        public IMilParam GetParameter(string functionName, int parameterOffset)
        {
            // Returns null when the function is unknown. The offset is used as an index into the
            // parameter list without any bounds check.
            IMilParam milParam = null;
            IMilFunction milFunction = GetFunction(functionName);
            if (milFunction != null)
            {
                milParam = milFunction.Parameters[parameterOffset];
            }
            return milParam;
        }
        #endregion

        #region Public Expert methods
        /// <summary>
        /// Public method for retrieving a MilFunction by reference
        /// </summary>
        /// <param name="functionName">Name of the function to be searched for</param>
        /// <returns>A <see cref="IMilFunctionExpert"/> object</returns>
        public IMilFunctionExpert GetFunction_Expert(string functionName)
        {
            return GetFunction(functionName) as IMilFunctionExpert;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Public helper method for checking if a function is a MilFunction.
        /// </summary>
        /// <param name="functionName">The functino to check against the MilFunction dictionary of functions</param>
        /// <returns>True if the function name exists in the dictionary; False otherwise.</returns>
        public bool ContainsMilFunction(string functionName)
        {
            // This checks only functions already built and cached, not every function the XML
            // dictionary knows.
            return _funcDict.ContainsKey(functionName);
        }

        /// <summary>
        /// Check to see if the function name is in the dictionary
        /// </summary>
        /// <param name="functionName">The name of the function to search for in the dictionary</param>
        /// <returns>True if the function name exists, else returns false</returns>
        public bool IsMilFunction(string functionName)
        {
            return XmlDictionary.Instance.IsInFuncDict(functionName);
        }

        /// <summary>
        /// Method for checking the output data type for an Inquire method
        /// </summary>
        /// <param name="functionName">The name of the function</param>
        /// <param name="constantName">The name of the constant Named_String (ValName)</param>
        /// <returns>The output data type of the Inquire method</returns>
        public DataType GetInquireOutputType(string functionName, string constantName)
        {
            // The function is not checked for null, so an unknown function name throws here.
            IMilFunctionExpert function = Instance.GetFunction_Expert(functionName);
            IMilParamExpert inquireParam = null;
            // Only the first parameter marked as an inquire parameter is used.
            foreach (IMilParamExpert parameter in function.Parameters_Expert)
            {
                if (parameter.IsInquireParameter)
                {
                    inquireParam = parameter;
                    break;
                }
            }
            IValueExpert constantObject = null;
            if (inquireParam != null)
            {
                inquireParam.Values_Expert.TryGetValue(constantName, out constantObject);
            }
            if (constantObject == null)
            {
                return DataType.None;
            }
            if (constantObject.DependentDataTypes.Count == 1)
            {
                return constantObject.DependentDataTypes.Values.First();
            }
            else if (constantObject.DependentDataTypes.Count == 0)
            {
                return DataType.None;
            }
            // When there are several dependent types, M_NULL entries are ignored. A single
            // remaining type is returned; anything else is treated as ambiguous and gives None.
            // For example, {M_NULL, Int32} gives Int32.
            var dataTypes = constantObject.DependentDataTypes.Values.Where(g => g != DataType.M_NULL);
            if (dataTypes.Count() == 1)
            {
                return dataTypes.FirstOrDefault();
            }
            return DataType.None;
        }

        /// <summary>
        /// Public accessor for IQueryServicesIValue interface
        /// </summary>
        /// <value>IQueryServicesIValue object.</value>
        public IQueryServicesIValue QueryServicesIValue
        {
            get
            {
                return _queryServicesIValue;
            }
        }
        private static QueryServicesIValue _queryServicesIValue = new QueryServicesIValue();

        /// <summary>
        /// Public accessor for IQueryServicesIGroup interface
        /// </summary>
        /// <value>IQueryServicesIGroup object.</value>
        public IQueryServicesIGroup QueryServicesIGroup
        {
            get
            {
                return _queryServicesIGroup;
            }
        }
        private static QueryServicesIGroup _queryServicesIGroup = new QueryServicesIGroup();

        /// <summary>
        /// Public accessor for IQueryServicesIParameterRestriction interface
        /// </summary>
        /// <value>IQueryServicesIParameterRestriction object.</value>
        public IQueryServicesIParameterRestriction QueryServicesIParameterRestriction
        {
            get
            {
                return _queryServicesIParameterRestriction;
            }
        }
        private static QueryServicesIParameterRestriction _queryServicesIParameterRestriction = new QueryServicesIParameterRestriction();

        /// <summary>
        /// Public accessor for IQueryServicesIPossibleValue interface
        /// </summary>
        /// <value>IQueryServicesIPossibleValue object.</value>
        public IQueryServicesIPossibleValue QueryServicesIPossibleValue
        {
            get
            {
                return _queryServicesIPossibleValue;
            }
        }
        private static QueryServicesIPossibleValue _queryServicesIPossibleValue = new QueryServicesIPossibleValue();

        /// <summary>
        /// Public accessor for FormulaEvaluator interface
        /// </summary>
        /// <value>FormulaEvaluationImplementation object.</value>
        public IFormulaEvaluationImplementation FormulaEvaluator
        {
            get
            {
                return _formulaEvaluationImplementation;
            }
        }
        private static FormulaEvaluationImplementation _formulaEvaluationImplementation = new FormulaEvaluationImplementation();

        /// <summary>
        /// Public access: logger for MilDictionary
        /// </summary>
        public event MilFunctionLogger MilFunctionLogger;

        /// <summary>
        /// Determines if a given parameter type is a pointer type.
        /// </summary>
        /// <param name="paramType">Parameter type under test</param>
        /// <returns>true if the string is a pointer type; false otherwise.</returns>
        public bool IsParameterTypePointer(ParamType paramType)
        {
            // The result depends on the enum member's name ending in "_Pointer" or "_PTR", so
            // renaming enum members changes it.
            return (paramType.ToString().EndsWith("_Pointer") || paramType.ToString().EndsWith("_PTR"));
        }

        /// <summary>
        /// Determines if a given parameter type is an integer type.
        /// </summary>
        /// <param name="paramType">Parameter type under test</param>
        /// <returns>true if the string is an integer type; false otherwise.</returns>
        public bool IsParameterTypeInteger(ParamType paramType)
        {
            // This relies on the numeric order of ParamType: values 12 through 24 count as
            // integers, so adding members to the enum can shift the range.
            return ((int)paramType > 11 && (int)paramType < 25);
        }

        /// <summary>
        /// Converts a board enum value to a board string
        /// </summary>
        /// <param name="board">The board enum value (M_SYSTEM_BOARD, M_DEFAULT)</param>
        /// <returns>The string value of the board; otherwise, an empty string if the value is not recognized.</returns>
        public string GetXmlBoardString(Board board)
        {
            return MilCommonHelper.Instance.GetXmlBoardString(board);
        }

        /// <summary>
        /// Returns the dictionary of mil define valeus
        /// </summary>
        public IMilDefineValuesDict MilDefineValuesDictInstance
        {
            get
            {
                return MilDefineValuesDict.GetInstance();
            }
        }
        #endregion
    }
}
