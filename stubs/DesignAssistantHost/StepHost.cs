// Stands in for the Design Assistant host (not here): what the host does with a custom step -
// names it in the flowchart, calls Initialize, MILAllocate and MILLoad, sets its inputs (the [MIL]
// ones go to the objects MILLoad gave it), Run, reads its outputs, draws its stock annotations into
// a buffer, MILFree.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Matrox.DesignAssistant.Core;
using Matrox.DesignAssistant.Core.Steps;
using Matrox.DesignAssistant.Core.Steps.Annotations;
using Matrox.DesignAssistant.Core.Steps.Attributes;
using Matrox.TordeTra;

namespace DesignAssistantHost
{
    public static class StepHost
    {
        /// <summary>Allocates the MIL application (MIL errors thrown as MILException, as the host
        /// runs steps) and host system, and the flowchart of a project folder on them.</summary>
        public static FlowchartContext Open(string projectDir)
        {
            MIL_ID application = MIL.M_NULL, system = MIL.M_NULL;
            MIL.MappAlloc("M_DEFAULT", MIL.M_DEFAULT, ref application);
            MIL.MappControl(application, MIL.M_ERROR, MIL.M_THROW_EXCEPTION);
            MIL.MsysAlloc(application, "M_SYSTEM_HOST", MIL.M_DEFAULT, MIL.M_DEFAULT, ref system);
            return new FlowchartContext(projectDir, application, system);
        }

        public static void Close(FlowchartContext context)
        {
            MIL.MsysFree(context.MILApplication.DefaultSystem.Id);
            MIL.MappFree(context.MILApplication.Id);
        }

        /// <summary>Runs the step once with the given inputs ("Input" or "SubObject.Input" =
        /// expression), draws its stock annotations into annotationBuffer (unless M_NULL) and
        /// returns its outputs by name. beforeFree sees the outputs while the step's MIL objects
        /// still exist (MILFree frees image outputs).</summary>
        public static Dictionary<string, object> Execute(FlowchartContext context, string name, Step step,
            IEnumerable<KeyValuePair<string, string>> inputs, MIL_ID annotationBuffer = default(MIL_ID),
            Action<Dictionary<string, object>> beforeFree = null)
        {
            context.Add(name, step);
            step.Initialize();
            step.MILAllocate();
            step.MILLoad(Path.Combine(context.Project.ProjectDir, "MILStreams"), name);
            try
            {
                foreach (KeyValuePair<string, string> input in inputs)
                {
                    int dot = input.Key.LastIndexOf('.');
                    ConfigurableObject owner = dot < 0 ? step
                        : (ConfigurableObject)step.GetType().GetProperty(input.Key.Substring(0, dot)).GetValue(step, null);
                    owner.SetInput(input.Key.Substring(dot + 1), input.Value);
                }
                step.Run();
                Dictionary<string, object> outputs = new Dictionary<string, object>();
                foreach (PropertyInfo property in step.GetType().GetProperties())
                {
                    if (property.IsDefined(typeof(OutputAttribute), true))
                    {
                        outputs[property.Name] = property.GetValue(step, null);
                    }
                }
                if (annotationBuffer != MIL.M_NULL)
                {
                    DrawStockAnnotations(context, step, annotationBuffer);
                }
                if (beforeFree != null)
                {
                    beforeFree(outputs);
                }
                return outputs;
            }
            finally
            {
                step.MILFree();
            }
        }

        /// <summary>Creates each stock annotation the step declares, lets the step configure it
        /// and draws it into the buffer.</summary>
        public static void DrawStockAnnotations(FlowchartContext context, Step step, MIL_ID buffer)
        {
            MethodInfo configure = step.GetType().GetMethod("ConfigureStockAnnotations");
            foreach (StockAnnotationAttribute stock in configure.GetCustomAttributes(typeof(StockAnnotationAttribute), true))
            {
                using (Annotation annotation = (Annotation)Activator.CreateInstance(stock.AnnotationType))
                {
                    annotation.Context = context;
                    step.ConfigureStockAnnotations(annotation, stock.Name);
                    annotation.Draw(buffer);
                }
            }
        }
    }
}
