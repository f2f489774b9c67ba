/*
 * Markup extension that looks up a brush resource by key in the application's resources and
 * returns a frozen copy whose colors are blended toward white by a ratio. A solid brush gets its
 * one color adjusted. A linear gradient brush gets each stop adjusted at the same offset, keeping
 * the original start and end points. Anything else throws.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;

namespace milprofiler
{
	/// <summary>
	/// Implements a <see cref="Brush"/> markup extension that creates a lighter or darker brush from a given base color.
	/// </summary>
	[MarkupExtensionReturnType(typeof(Brush)),
	Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class RelativeColorExtension : MarkupExtension
	{
	    private string m_BaseColorKey;
		private const double LIGHT_RATIO = 1.3;
	    private double m_Ratio;

	    public string BaseColorKey
	    {
	        private get { return m_BaseColorKey; }
	        set { m_BaseColorKey = value; }
	    }

        #region dotMemoryIgnore

	    public RelativeColorExtension()
		{
		}

        #endregion

        public double Ratio
	    {
            private get { return m_Ratio; }
            set { m_Ratio = value; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
		{
            // An unset Ratio of 0 becomes 1.3, which AdjustColor turns into a 0.3 blend; the new
            // value is stored back into the field.
            if (m_Ratio == 0)
                m_Ratio = LIGHT_RATIO;

            if (!string.IsNullOrEmpty(m_BaseColorKey))
			{
                var baseColor = Application.Current.TryFindResource(m_BaseColorKey);

                if (baseColor != null && baseColor is SolidColorBrush)
                {
                    var solidColorBrush = new SolidColorBrush(AdjustColor((baseColor as SolidColorBrush).Color, m_Ratio));
                    // Freezing makes the returned brush read-only and lets it be shared across
                    // threads.
                    if (solidColorBrush.CanFreeze)
                        solidColorBrush.Freeze();
                    return solidColorBrush;
                }
                else if (baseColor != null && baseColor is LinearGradientBrush)
                {
                    var lgb = baseColor as LinearGradientBrush;
                    GradientStopCollection gsc = new GradientStopCollection();
                    foreach (GradientStop gs in lgb.GradientStops)
                    {
                        gsc.Add(new GradientStop(AdjustColor(gs.Color, m_Ratio), gs.Offset));
                    }
                    var linearGradientBrush = new LinearGradientBrush(gsc, lgb.StartPoint, lgb.EndPoint);
                    if (linearGradientBrush.CanFreeze)
                        linearGradientBrush.Freeze();
                    return linearGradientBrush;
                }
            }
            // Reached for an empty key, a missing resource, or a brush that is neither solid nor a
            // linear gradient.
            throw new InvalidOperationException(
                "Specified resource could not be found with BaseColorKey, or resource is not a supported Brush type");
		}

        public static Color AdjustColor(Color color1, double theRatio)
        {
            Color colorWhite = Colors.White;
            double ratio = Math.Abs(theRatio);
            // Ratios above 1 are rescaled: from 2 up they count as percentages, so 40 gives 0.4;
            // between 1 and 2 only the excess is used, so 1.3 gives 0.3; any other ratio uses its
            // absolute value.
            if (theRatio > 1)
            {
                if (theRatio >= 2)
                {
                    ratio = theRatio / 100;
                }
                else
                {
                    ratio = theRatio - 1;
                }

            }

            double a1 = (double)color1.A / 255;
            double r1 = (double)color1.R / 255;
            double g1 = (double)color1.G / 255;
            double b1 = (double)color1.B / 255;

            double a2 = (double)colorWhite.A / 255;
            double r2 = (double)colorWhite.R / 255;
            double g2 = (double)colorWhite.G / 255;
            double b2 = (double)colorWhite.B / 255;

            byte opacity1 = color1.A;
            // Each channel moves that fraction of the way toward white while alpha stays the same:
            // red 100 at 0.4 gives 100 + 155 × 0.4 = 162. A fraction above 1, such as the 2.5 from
            // a ratio of 250, pushes the channel past 255, and Convert.ToByte throws
            // OverflowException.
            byte red = Convert.ToByte((r1 + (r2 - r1) * ratio) * 255);
            byte green = Convert.ToByte((g1 + (g2 - g1) * ratio) * 255);
            byte blue = Convert.ToByte((b1 + (b2 - b1) * ratio) * 255);
            return (System.Windows.Media.Color.FromArgb(opacity1, red, green, blue));
        }
    }
}
