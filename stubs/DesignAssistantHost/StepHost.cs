// Stands in for the Design Assistant host (not here): what the host does with a custom step -
// names it in the flowchart, sets its inputs, calls Initialize, MILAllocate and MILLoad, Run, reads
// its outputs, MILFree.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace DesignAssistantHost
{
    public static class StepHost
    {
        /// <summary>Runs the step once with the given inputs ("Input" or "SubObject.Input" =
        /// expression) and returns its outputs by name.</summary>
        public static Dictionary<string, object> Execute(FlowchartContext context, string name, Step step,
            IEnumerable<KeyValuePair<string, string>> inputs)
        {
            context.Add(name, step);
            foreach (KeyValuePair<string, string> input in inputs)
            {
                int dot = input.Key.LastIndexOf('.');
                ConfigurableObject owner = dot < 0 ? step
                    : (ConfigurableObject)step.GetType().GetProperty(input.Key.Substring(0, dot)).GetValue(step, null);
                owner.SetInput(input.Key.Substring(dot + 1), input.Value);
            }

            step.Initialize();
            step.MILAllocate();
            step.MILLoad(Path.Combine(context.Project.ProjectDir, "MILStreams"), name);
            try
            {
                step.Run();
                Dictionary<string, object> outputs = new Dictionary<string, object>();
                foreach (PropertyInfo property in step.GetType().GetProperties())
                {
                    if (property.IsDefined(typeof(OutputAttribute), true))
                    {
                        outputs[property.Name] = property.GetValue(step, null);
                    }
                }
                return outputs;
            }
            finally
            {
                step.MILFree();
            }
        }
    }
}
