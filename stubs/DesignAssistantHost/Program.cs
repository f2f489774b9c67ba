// Stands in for the Design Assistant host (not here): runs one custom step from the command line.
//   DesignAssistantHost STEP [Input=Expression ...]
// STEP: DateTimeStep | FTPFileTransfer. Prints the step's outputs.
using System;
using System.Collections.Generic;
using System.IO;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;

namespace DesignAssistantHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: DesignAssistantHost STEP [Input=Expression ...]");
                return 2;
            }
            List<KeyValuePair<string, string>> inputs = new List<KeyValuePair<string, string>>();
            for (int i = 1; i < args.Length; i++)
            {
                int equal = args[i].IndexOf('=');
                inputs.Add(new KeyValuePair<string, string>(args[i].Substring(0, equal), args[i].Substring(equal + 1)));
            }
            FlowchartContext context = new FlowchartContext(Directory.GetCurrentDirectory());
            try
            {
                Step step = CreateStep(args[0]);
                foreach (KeyValuePair<string, object> output in StepHost.Execute(context, args[0] + "1", step, inputs))
                {
                    Console.WriteLine(output.Key + " = " + output.Value);
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }

        public static Step CreateStep(string stepName)
        {
            switch (stepName)
            {
                case "DateTimeStep":
                    return new Matrox.DesignAssistant.CustomSteps.DateTimePackage.DateTimeStep();
                case "FTPFileTransfer":
                    return new Matrox.DesignAssistant.CustomSteps.FTPFileTransferPackage.FTPFileTransfer();
                default:
                    throw new ArgumentException("Unknown step '" + stepName + "'.");
            }
        }
    }
}
