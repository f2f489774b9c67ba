using Matrox.MilDictionary.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Matrox.MILExtension
{
    /// <summary>
    /// Used to determine if the override keys (mainly "Ctrl + K, Ctrl + F") is used if
    /// the colon is not within the available constants for the function's parameter
    /// </summary>
    public class FunctionParser
    {
        // Private Variables
        private string _functionLine;
        private string _functionName;
        private string _constantName;
        private int _currentParameter;
        private IMilFunctionExpert _functionExpert;
        private IMilParamExpert _parameterExpert;
        private string _currentParameterString;

        public FunctionParser(string functionLine, string constantName)
        {
            _functionLine = functionLine;
            _constantName = constantName;
        }

        /// <summary>
        /// Returns true if the colonText is available for the whole parameter's expression line.
        /// (Covers cases where + sign is added to the line that is in the table of colon selectable values)
        /// </summary>
        /// <returns>True/False</returns>
        public bool IsValueSupported()
        {
            // Text with no '(' is not a function call, and true means "do not show the tables
            // version".
            if (_functionLine.Contains('('))
            {
                // The function name is everything before the first '(' and is not trimmed, so
                // leading whitespace makes the MIL lookup fail and the method returns true.
                _functionName = _functionLine.Substring(0, _functionLine.IndexOf('('));
            }
            else
            {
                // Not a Mil Constant / Function.  Get out of here
                return true;
            }

            // Make sure that the function is a MIL function
            if (Utilities.FunctionDictionary.IsMilFunction(_functionName))
            {
                _functionExpert = Utilities.FunctionDictionary.GetFunction_Expert(_functionName);

                // Determine the current parameter offset from what the user is editing.
                _currentParameter = Utilities.DetermineCurrentParameter(_functionLine);

                // Convert the string line of the current parameter to mil constants
                // and see if any match in the table
                return IsValueAvailableInParameter();
            }

            return true;
        }

        private bool IsValueAvailableInParameter()
        {
            // _currentParameter is 1-based; a value of 0 or one beyond the parameter count makes
            // this indexing throw.
            _parameterExpert = _functionExpert.Parameters_Expert[_currentParameter - 1];

            _currentParameterString = Utilities.FindTextLineAtParameterOffset(_functionLine, _currentParameter - 1);

            // If the parameter is dependent upon another we can't do the colon completion
            if (_parameterExpert.DependentOnParameterOffset.HasValue)
            {
                // Dependent parameters are treated as supported, since their valid values rely on
                // another argument that is not resolved here.
                return true;
            }

            if (_currentParameterString.Contains('+') || _currentParameterString.Contains('|'))
            {
                // Show Completions that contains combinations
                return CheckCombinations();
            }
            else
            {
                // Show completion for the constant.  Regardless of data type
                return CheckValues();
            }
        }

        private bool CheckValues()
        {
            // If the "current table" contains the constant, then don't show tables version.
            if (_parameterExpert.Values_Expert.ContainsKey(_constantName))
            {
                return true;
            }
            return false;
        }

        private bool CheckCombinations()
        {
            // If no part of the expression is a known constant, GetMILConstant returns null and
            // this depends on how GetCombinations handles null.
            if (Utilities.GetCombinations(GetMILConstant(_currentParameterString, _parameterExpert)).Exists(value => value.Name.Equals(_constantName)))
            {
                // Only for combinations dont show tables version if the constant is within the combination combinations
                return true;
            }
            return false;
        }

        /// <summary>
        /// This mirrors CompletionBuilder.GetMILConstant: '+' takes priority, the first known piece
        /// wins, and text without an operator returns null.
        /// </summary>
        private IValue GetMILConstant(string textOfInterest, IMilParamExpert parameter)
        {
            List<string> milConstants = new List<string>();

            // Need to split it by the combination characters and build out the list for combinations
            if (textOfInterest.Contains('+'))
            {
                milConstants = textOfInterest.Split('+').ToList();
            }
            else if (textOfInterest.Contains('|'))
            {
                milConstants = textOfInterest.Split('|').ToList();
            }

            IValue value = null;
            foreach (string constant in milConstants)
            {
                string tempConstant = constant.Trim();

                value = Utilities.GetConstantIValue(parameter, tempConstant);
                if (value != null)
                {
                    return value;
                }
            }
            return null;
        }
    }
}
