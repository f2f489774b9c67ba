// Stand-in for the Design Assistant host SDK: what a step sees of the host through its Context
// (the project, and - in FlowchartContext.MIL.cs - the MIL application). The host names the objects
// of its flowchart here (Add), and input links "Name.Member.Member" are resolved against them.
using System;
using System.Collections.Generic;
using System.Reflection;
using Matrox.DesignAssistant.Core.Steps;

namespace Matrox.DesignAssistant.Core
{
    public partial class FlowchartContext
    {
        private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();

        public FlowchartContext(string projectDir)
        {
            Project = new Project(projectDir);
        }

        public Project Project { get; private set; }

        /// <summary>Names an object of the flowchart: a step, or a value other inputs link to.</summary>
        public void Add(string name, object value)
        {
            _objects[name] = value;
            ConfigurableObject configurable = value as ConfigurableObject;
            if (configurable != null)
            {
                configurable.Name = name;
                configurable.Context = this;
            }
        }

        /// <summary>The links ("Name" or "Name.Output") to values of the given type in the flowchart.</summary>
        public IEnumerable<string> Links(Type type)
        {
            foreach (KeyValuePair<string, object> entry in _objects)
            {
                if (type.IsInstanceOfType(entry.Value))
                {
                    yield return entry.Key;
                }
                if (entry.Value is ConfigurableObject)
                {
                    foreach (PropertyInfo property in entry.Value.GetType().GetProperties())
                    {
                        if (property.IsDefined(typeof(Steps.Attributes.OutputAttribute), true) && type.IsAssignableFrom(property.PropertyType))
                        {
                            yield return entry.Key + "." + property.Name;
                        }
                    }
                }
            }
        }

        /// <summary>Resolves "Name" or "Name.Member..." (public properties) to its current value.</summary>
        public bool TryResolve(string path, out object value)
        {
            value = null;
            string[] parts = path.Split('.');
            if (!_objects.TryGetValue(parts[0], out value))
            {
                return false;
            }
            for (int i = 1; i < parts.Length; i++)
            {
                if (value == null)
                {
                    return true;
                }
                PropertyInfo property = value.GetType().GetProperty(parts[i]);
                if (property == null)
                {
                    throw new ConfigurableObjectInputException("'" + parts[0] + "' has no member '" + parts[i] + "' (link '" + path + "').");
                }
                value = property.GetValue(value, null);
            }
            return true;
        }
    }

    public class Project
    {
        public Project(string projectDir)
        {
            ProjectDir = projectDir;
        }

        /// <summary>The folder of the project's files (MILStreams, ...).</summary>
        public string ProjectDir { get; private set; }
    }
}
