// Stand-in for the Design Assistant host SDK: the expression of one input of a configurable object
// (a constant, a link "Name.Member" to another object of the flowchart, or a text with {links}),
// and the validation hooks that objects register for their inputs.
using System;
using Matrox.DesignAssistant.Core.Steps;

namespace Matrox.DesignAssistant.Core.Expressions
{
    /// <summary>The expression the user gave to one input; setting it goes through the owner.</summary>
    public class InputExpression
    {
        internal InputExpression(ConfigurableObject owner, string inputName)
        {
            Owner = owner;
            InputName = inputName;
        }

        public ConfigurableObject Owner { get; private set; }

        public string InputName { get; private set; }

        /// <summary>The text of the expression; null until set (the initial value then applies).</summary>
        public string Expression
        {
            get { return Text; }
            set { Owner.SetInput(InputName, value); }
        }

        internal string Text { get; set; }
    }

    public delegate void InputValidationEventHandler(ConfigurableObject sourceObject, InputValidationEventArgs e);

    public class InputValidationEventArgs : EventArgs
    {
        internal InputValidationEventArgs(string inputName, object inputValue, bool isConstant)
        {
            InputName = inputName;
            InputValue = inputValue;
            IsConstant = isConstant;
        }

        public string InputName { get; private set; }

        /// <summary>The value of a constant expression, converted to the input's type.</summary>
        public object InputValue { get; private set; }

        public bool IsConstant { get; private set; }
    }

    /// <summary>Thrown by a validator to refuse the value given to an input.</summary>
    public class InputValidatorException : Exception
    {
        public InputValidatorException(string message) : base(message) { }
    }
}
