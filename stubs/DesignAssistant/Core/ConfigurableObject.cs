// Stand-in for the Design Assistant host SDK: the base of steps, annotations and their sub-objects
// (ROI, parameter groups). Inputs are the properties marked [Input]; each holds an expression set by
// name (SetInput) and GetInputValue turns it into a value of the property's type: a named constant
// ([ConstantValue]), a link to another object of the flowchart ("Step1.Output"), a text with {links},
// or a constant parsed from the text. Unset inputs take [InitialValue], GetDynamicInitialValue, the
// MIL value inquired for [MIL] inputs, or a new sub-object for object inputs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Matrox.DesignAssistant.Core.Expressions;
using Matrox.DesignAssistant.Core.Steps.Attributes;

namespace Matrox.DesignAssistant.Core.Steps
{
    public class ConfigurableObject : IDisposable
    {
        private readonly Dictionary<string, InputExpression> _inputs = new Dictionary<string, InputExpression>();
        private readonly Dictionary<string, InputValidationEventHandler> _validators = new Dictionary<string, InputValidationEventHandler>();
        private readonly Dictionary<string, ConfigurableObject> _subObjects = new Dictionary<string, ConfigurableObject>();
        private FlowchartContext _context;

        public ConfigurableObject()
        {
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                if (property.IsDefined(typeof(InputAttribute), true))
                {
                    _inputs[property.Name] = new InputExpression(this, property.Name);
                }
            }
        }

        /// <summary>The name the host gave the object in the flowchart (links use it).</summary>
        public string Name { get; internal set; }

        /// <summary>The object owning this sub-object (the step of a ROI), null for a step.</summary>
        public ConfigurableObject Parent { get; private set; }

        public FlowchartContext Context
        {
            get { return _context ?? (Parent != null ? Parent.Context : null); }
            internal set { _context = value; }
        }

        public IDictionary<string, InputExpression> InputExpressions
        {
            get { return _inputs; }
        }

        /// <summary>Gives an input an expression (a constant, a link or a text with {links}).</summary>
        public void SetInput(string inputName, string expression)
        {
            PropertyInfo property = InputProperty(inputName);
            bool isConstant = !IsLink(expression);
            object value = null;
            if (isConstant)
            {
                value = ValueOf(property, expression);
                InputValidationEventHandler validator;
                if (_validators.TryGetValue(inputName, out validator))
                {
                    validator(this, new InputValidationEventArgs(inputName, value, true));
                }
            }
            _inputs[inputName].Text = expression;

            MILAttribute mil = Attribute<MILAttribute>(property);
            if (isConstant && mil != null && mil.ControlOnSet && value != null)
            {
                MILControl((int)mil.Type, value);
            }
        }

        protected object GetInputValue(string inputName)
        {
            PropertyInfo property = InputProperty(inputName);
            string expression = _inputs[inputName].Text;
            if (expression != null)
            {
                return ValueOf(property, expression);
            }

            InitialValueAttribute initial = Attribute<InitialValueAttribute>(property);
            if (initial != null)
            {
                return ValueOf(property, initial.Value);
            }
            if (property.IsDefined(typeof(DynamicInitialValueAttribute), true))
            {
                string dynamicValue = GetDynamicInitialValue(inputName);
                if (dynamicValue != null)
                {
                    return ValueOf(property, dynamicValue);
                }
            }
            MILAttribute mil = Attribute<MILAttribute>(property);
            if (mil != null)
            {
                object inquired = MILInquire((int)mil.Type);
                if (inquired != null)
                {
                    return ChangeType(inquired, property.PropertyType);
                }
            }
            if (typeof(ConfigurableObject).IsAssignableFrom(property.PropertyType))
            {
                return SubObject(property);
            }
            return property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
        }

        protected void RegisterInputValidator(string inputName, InputValidationEventHandler validator)
        {
            _validators[inputName] = validator;
        }

        protected virtual string GetDynamicInitialValue(string inputName)
        {
            return null;
        }

        /// <summary>Whether the input is offered to the user now (inputs marked [AvailabilityConstraint]).</summary>
        protected virtual bool GetAvailability(string inputName)
        {
            return true;
        }

        /// <summary>Inquires a MIL setting of the object; a sub-object asks its owner.</summary>
        public virtual object MILInquire(int inquireType)
        {
            return Parent != null ? Parent.MILInquire(inquireType) : null;
        }

        /// <summary>Controls a MIL setting of the object; a sub-object asks its owner.</summary>
        public virtual void MILControl(int controlType, object controlValue)
        {
            if (Parent != null)
            {
                Parent.MILControl(controlType, controlValue);
            }
        }

        /// <summary>MILControl for a control type given as a wrapper constant (long).</summary>
        public void MILControl(long controlType, object controlValue)
        {
            MILControl((int)controlType, controlValue);
        }

        /// <summary>Replaces the MIL context of a step by the one in the given file (name.ext is
        /// loaded as the step's MILLoad(folder, name)).</summary>
        public void ImportMILContext(string fileName)
        {
            Step step = this as Step;
            if (step == null)
            {
                throw new InvalidOperationException("Only a step holds a MIL context.");
            }
            step.MILFree();
            step.MILLoad(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName)),
                System.IO.Path.GetFileNameWithoutExtension(fileName));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ConfigurableObject subObject in _subObjects.Values)
                {
                    subObject.Dispose();
                }
                _subObjects.Clear();
            }
        }

        private PropertyInfo InputProperty(string inputName)
        {
            PropertyInfo property = GetType().GetProperty(inputName);
            if (property == null || !_inputs.ContainsKey(inputName))
            {
                throw new ConfigurableObjectInputException("'" + GetType().Name + "' has no input named '" + inputName + "'.");
            }
            return property;
        }

        private static T Attribute<T>(PropertyInfo property) where T : Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(property, typeof(T), true);
        }

        private bool IsLink(string expression)
        {
            if (expression == null)
            {
                return false;
            }
            if (expression.Contains("{"))
            {
                return true;
            }
            FlowchartContext context = Context;
            object ignored;
            return context != null && context.TryResolve(expression, out ignored);
        }

        private object ValueOf(PropertyInfo property, string expression)
        {
            Type type = property.PropertyType;
            foreach (ConstantValueAttribute constant in property.GetCustomAttributes(typeof(ConstantValueAttribute), true))
            {
                if (constant.Name != expression)
                {
                    continue;
                }
                if (constant.HasValue)
                {
                    return ChangeType(constant.Value, type);
                }
                switch (constant.Kind)
                {
                    case ConstantKinds.New:
                    case ConstantKinds.SpecifiedValue:
                    case ConstantKinds.Default:
                        return SubObject(property);
                    default:
                        return null;
                }
            }

            FlowchartContext context = Context;
            if (expression.Contains("{"))
            {
                // A text with embedded links: each {Name.Member} is replaced by the linked value.
                string text = Regex.Replace(expression, @"\{([^}]*)\}", match =>
                {
                    object linked;
                    if (context == null || !context.TryResolve(match.Groups[1].Value, out linked))
                    {
                        throw new ConfigurableObjectInputException("Unknown link '" + match.Groups[1].Value + "'.");
                    }
                    return Convert.ToString(linked, CultureInfo.InvariantCulture);
                });
                return ChangeType(text, type);
            }
            object value;
            if (context != null && context.TryResolve(expression, out value))
            {
                return value == null ? null : ChangeType(value, type);
            }
            return ChangeType(expression, type);
        }

        private ConfigurableObject SubObject(PropertyInfo property)
        {
            ConfigurableObject subObject;
            if (!_subObjects.TryGetValue(property.Name, out subObject))
            {
                subObject = (ConfigurableObject)Activator.CreateInstance(property.PropertyType);
                subObject.Parent = this;
                subObject.Name = property.Name;
                _subObjects[property.Name] = subObject;
            }
            return subObject;
        }

        private static object ChangeType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                string text = value as string;
                return text != null ? Enum.Parse(type, text, true) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
