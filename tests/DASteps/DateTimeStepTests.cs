/*
 * Runs the date-time step through the step host with a DateFormat input, then checks the
 * CurrentDateTime output for a valid format and the exception message for an invalid one.
 */
using System;
using System.Collections.Generic;
using DesignAssistantHost;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.CustomSteps.DateTimePackage;
using Xunit;

namespace Tests.DASteps
{
    public class DateTimeStepTests
    {
        private static Dictionary<string, object> Run(string format)
        {
            return StepHost.Execute(new FlowchartContext(System.IO.Path.GetTempPath()), "DateTime1", new DateTimeStep(),
                new[] { new KeyValuePair<string, string>("DateFormat", format) });
        }

        [Fact]
        public void RunGivesTheDateInTheFormat()
        {
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Run("yyyy-MM-dd")["CurrentDateTime"]);
        }

        [Fact]
        public void InvalidFormatFailsTheStep()
        {
            // A lone "%" is rejected as a format, and the step reports this by throwing
            // StepExecutionException.
            Assert.Equal("The format provided is invalid.", Assert.Throws<StepExecutionException>(() => Run("%")).Message);
        }
    }
}
