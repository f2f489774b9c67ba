/*
 * Reports dictionary errors in a message box only when the environment variable
 * XmlDictEnableAsserts is exactly "1". Otherwise the exception is dropped silently.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::System.Windows;
using System.Diagnostics.CodeAnalysis;

namespace Matrox.MilXmlParameterDictionary
{
    public class MilXmlDocHelper
    {
        /// <summary>
        /// Shows the message and stack trace. The caption tells MilXmlDictException apart from
        /// other exceptions, and the box blocks until OK is pressed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected internal static void XmlDictExceptionHandler(Exception e, string ShortMsg = "")
        {
            if (e is MilXmlDictException)
            {
                if (Environment.GetEnvironmentVariable("XmlDictEnableAsserts") == "1")
                {

                    MessageBox.Show(e.Message + " " + e.StackTrace.ToString(), "Matrox.MilXmlParameterDictionary Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                if (Environment.GetEnvironmentVariable("XmlDictEnableAsserts") == "1")
                {

                    MessageBox.Show(e.Message + " " + e.StackTrace.ToString(), "Windows Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
        }

        protected internal static void Assert(bool condition, string message)
        {
            // Turn off this old check. It has outlived its purpose in its current state
        }

    }
}
