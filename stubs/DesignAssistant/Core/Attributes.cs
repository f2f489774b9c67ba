// Stand-in for the Design Assistant host SDK: the attributes that custom steps put on their classes
// and inputs/outputs. The host (ConfigurableObject here) reads them to list inputs, give initial
// values, map constant names and MIL control types.
using System;

namespace Matrox.DesignAssistant.Core.Steps.Attributes
{
    /// <summary>What a named constant of an input stands for.</summary>
    public enum ConstantKinds
    {
        /// <summary>No object (null).</summary>
        Null,
        /// <summary>A new object of the input's type, owned by the step.</summary>
        New,
        /// <summary>The default: the constant's value, or a new object of the input's type.</summary>
        Default,
        /// <summary>A special value: null for an object input.</summary>
        SpecialValue,
        /// <summary>A value given by the user: a new object of the input's type.</summary>
        SpecifiedValue,
        /// <summary>A MIL constant: null for an object input.</summary>
        MilConstant,
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class InputAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class OutputAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class LinkableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class DrawTriggerAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class DynamicInitialValueAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class InitialValueAttribute : Attribute
    {
        public InitialValueAttribute(string value) { Value = value; }
        public string Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description) { Description = description; }
        public string Description { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string name) : this(name, 0) { }
        public CategoryAttribute(string name, int order) { Name = name; Order = order; }
        public string Name { get; private set; }
        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class UseDefaultImageAttribute : Attribute
    {
        public UseDefaultImageAttribute(bool useDefaultImage) { UseDefaultImage = useDefaultImage; }
        public bool UseDefaultImage { get; private set; }
    }

    /// <summary>A named constant the user may give to an input, with a value or a kind.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ConstantValueAttribute : Attribute
    {
        public ConstantValueAttribute(string name, ConstantKinds kind) { Name = name; Kind = kind; }
        public ConstantValueAttribute(string name, double value) : this(name, value, ConstantKinds.Default) { }
        public ConstantValueAttribute(string name, double value, ConstantKinds kind)
        {
            Name = name;
            Value = value;
            HasValue = true;
            Kind = kind;
        }
        public string Name { get; private set; }
        public ConstantKinds Kind { get; private set; }
        public double Value { get; private set; }
        public bool HasValue { get; private set; }
    }

    /// <summary>The MIL control/inquire type that an input stands for.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MILAttribute : Attribute
    {
        public MILAttribute(long type) : this(type, true) { }
        public MILAttribute(long type, bool controlOnSet) { Type = type; ControlOnSet = controlOnSet; }
        public long Type { get; private set; }
        /// <summary>Whether the host passes a value set on the input to MILControl.</summary>
        public bool ControlOnSet { get; private set; }
    }

    /// <summary>Names the configuration editor (a UIEditor type) of a step.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UIEditorAttribute : Attribute
    {
        public UIEditorAttribute(string typeName) { TypeName = typeName; }
        public string TypeName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ResponsibleOfMILAllocationsAttribute : Attribute
    {
        public ResponsibleOfMILAllocationsAttribute(bool responsible) { Responsible = responsible; }
        public bool Responsible { get; private set; }
    }

    /// <summary>An annotation the host offers for a step, configured by ConfigureStockAnnotations.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class StockAnnotationAttribute : Attribute
    {
        public StockAnnotationAttribute(string name, Type annotationType)
            : this(name, annotationType, false, false, false, false) { }
        public StockAnnotationAttribute(string name, Type annotationType, bool drawnByDefault,
            bool inRunMode, bool inEditMode, bool inReport)
        {
            Name = name;
            AnnotationType = annotationType;
        }
        public string Name { get; private set; }
        public Type AnnotationType { get; private set; }
    }
}

namespace Matrox.DesignAssistant.Core.Steps.RunTimeCustomization
{
    /// <summary>Marks an input whose availability the step decides (GetAvailability).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AvailabilityConstraintAttribute : Attribute { }
}
