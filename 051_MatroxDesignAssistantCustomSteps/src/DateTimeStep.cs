using System;
using System.Diagnostics.CodeAnalysis;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.CustomSteps.DateTimePackage
{
    /// <summary>
    /// Step class that defines a date time step, providing as an output the current date
    /// in the desired format.
    /// </summary>
    public class DateTimeStep : Step
    {
        /// <summary>
        /// Stays null until Run completes without throwing. A failed run leaves the previous value
        /// in place.
        /// </summary>
        private string _currentDate;

        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <value>The format.</value>
        [Input]
        [InitialValue("yyyy-MM-dd (hh:mm.ss)")]
        [Description("Specify the form that the string representing the date will take. Refer to .net DateTime.ToString() method/")]
        public string DateFormat
        {
            get
            {
                return (string)GetInputValue("DateFormat");
            }
        }

        /// <summary>
        /// Gets the current date.
        /// </summary>
        /// <value>The current date.</value>
        [Output]
        public string CurrentDateTime
        {
            get
            {
                return _currentDate;
            }
        }


        /// <summary>
        /// Runs this instance.
        /// </summary>
        protected override void Run()
        {
            try
            {
                // DateTime.Now gives local time. A null or empty DateFormat yields the general "G"
                // pattern rather than an error. The "hh" in the initial value is the 12-hour clock
                // with no AM/PM marker.
                _currentDate = DateTime.Now.ToString(DateFormat);
            }
            catch (FormatException)
            {
                // Only FormatException is translated. Any other exception from the input lookup or
                // the cast propagates unchanged.
                throw new StepExecutionException(this,"The format provided is invalid.");
            }
        }

    }
}
