using System;
using System.Drawing;
using System.Windows.Forms;
using AxMatrox.ActiveMIL;

namespace MCode
{
    /// <summary>
    /// Helpers of the example form: the step counter behind the Next button and the sizing of the
    /// form around the loaded image.
    /// </summary>
    internal static class ExampleHelpers
    {
        /// <summary>
        /// Moves the example to its next step and shows it in the "Step N:" label and the form's Tag.
        /// </summary>
        internal static void AdjustStepNumber(frmExample form)
        {
            form.StepNumber++;
            form.lblStep.Text = "Step " + form.StepNumber + ":";
            form.Tag = form.StepNumber.ToString();
        }

        /// <summary>
        /// Sizes the display named displayName ("" for the form's first display) to the image
        /// scaled by zoomX and zoomY, and grows the form's client area to hold it with the same
        /// margin as the display's left one.
        /// </summary>
        internal static void AdjustFormFromImage(Form form, AxMImage image, string displayName, double zoomX, double zoomY)
        {
            AxMDisplay display = null;
            foreach (Control control in form.Controls)
            {
                if (control is AxMDisplay candidate && (displayName == "" || candidate.Name == displayName))
                {
                    display = candidate;
                    break;
                }
            }

            int width = (int)(image.SizeX * zoomX);
            int height = (int)(image.SizeY * zoomY);
            display.Size = new Size(width, height);
            form.ClientSize = new Size(Math.Max(form.ClientSize.Width, display.Right + display.Left),
                                       Math.Max(form.ClientSize.Height, display.Bottom + display.Left));
        }
    }
}
