// Stand-in for the Design Assistant host's UI: the controls that edit one input of a step in an
// editor. Each shows the input's expression (or its current value while unset) and gives the typed
// text to the input when the control is left; a refused value is reported and kept for correction.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Matrox.DesignAssistant.Core.CommonTypes;
using Matrox.DesignAssistant.Core.Expressions;
using Matrox.DesignAssistant.UI.Configuration;

namespace Matrox.DesignAssistant.UI.Controls
{
    /// <summary>A text box for an input's expression.</summary>
    public class InputBox : TextBox
    {
        private InputExpression _expression;

        /// <summary>Whether the user may type values (otherwise the expression is only shown).</summary>
        public bool EnableUserValues
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public void Initialize(InputExpression expression, UIEditor editor)
        {
            _expression = expression;
            Text = InputEditing.Shown(expression);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            e.Cancel = !InputEditing.Apply(_expression, Text);
        }
    }

    /// <summary>A combo box for an image input: lists the images of the flowchart it may link to.</summary>
    public class ImageInputComboBox : ComboBox
    {
        private InputExpression _expression;

        /// <summary>Whether the user may type an expression (otherwise only a listed image is chosen).</summary>
        public bool EnableUserValues
        {
            get { return DropDownStyle == ComboBoxStyle.DropDown; }
            set { DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public void Initialize(InputExpression expression, UIEditor editor)
        {
            _expression = expression;
            Items.Clear();
            if (expression.Owner.Context != null)
            {
                foreach (string link in expression.Owner.Context.Links(typeof(Image)))
                {
                    Items.Add(link);
                }
            }
            Text = expression.Expression ?? string.Empty;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            e.Cancel = !InputEditing.Apply(_expression, Text);
        }
    }

    internal static class InputEditing
    {
        internal static string Shown(InputExpression expression)
        {
            if (expression.Expression != null)
            {
                return expression.Expression;
            }
            object value = expression.Owner.GetType().GetProperty(expression.InputName).GetValue(expression.Owner, null);
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        internal static bool Apply(InputExpression expression, string text)
        {
            if (expression == null || text == Shown(expression))
            {
                return true;
            }
            try
            {
                expression.Expression = text;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, expression.InputName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
