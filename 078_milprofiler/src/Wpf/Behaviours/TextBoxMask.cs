/*
 * Restricts TextBox input to integers or decimals through attached properties. Setting Mask to
 * Integer or Decimal hooks a preview-text handler and a paste handler and gives the box a
 * BalloonPopup title and message. Each typed character is checked and then spliced into the text
 * by hand, with caret bookkeeping and handling of zeros, the sign and the decimal separator. The
 * text is clamped to Minimum and Maximum when either is set, then written back. Rejected
 * characters and unusable pastes open the balloon, and accepted characters close it. The sign and
 * separator come from the current NumberFormatInfo, and parsing uses the current culture.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using milprofiler.Properties;

namespace Wpf.Behaviours
{

    [Obfuscation(Exclude = true)]
    internal class TextBoxMask
    {
        /// <summary>
        /// Setting this on a TextBox whose Mask is still Any throws, so Mask must be assigned
        /// before Maximum.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.RegisterAttached("MaximumProperty",
            typeof(double?),
            typeof(TextBoxMask),
            new FrameworkPropertyMetadata(null, MaximumChangedCallback));

        public static double? GetMaximum(DependencyObject obj)
        {
            return (double?)obj.GetValue(MaximumProperty);
        }
        public static void SetMaximum(DependencyObject obj, double? value)
        {
            obj.SetValue(MaximumProperty, value);
        }

        private static void MaximumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is TextBox))
                return;


            // Mask defaults to Any, the enum's zero value, so a mask that was never set also
            // raises this.
            if (GetMask(d) == MaskType.Any)
                throw new Exception("The MaxSize can only be applied in conjunction with a Mask");
        }
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.RegisterAttached("MinimumProperty",
            typeof(double?),
            typeof(TextBoxMask),
            new FrameworkPropertyMetadata(null, MinimumChangedCallback));

        public static double? GetMinimum(DependencyObject obj)
        {
            return (double?)obj.GetValue(MinimumProperty);
        }
        public static void SetMinimum(DependencyObject obj, double? value)
        {
            obj.SetValue(MinimumProperty, value);
        }

        private static void MinimumChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is TextBox))
                return;

            // The same ordering rule as Maximum applies: Mask must already be Integer or Decimal.
            if (GetMask(d) == MaskType.Any)
                throw new Exception("The MinSize can only be applied in conjunction with a Mask");
        }


        public enum MaskType
        {
            Any,
            Integer,
            Decimal
        };

        /// <summary>
        /// No default is given, so the mask starts at Any, meaning no filtering and no handlers.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.RegisterAttached("Mask", typeof(MaskType), typeof(TextBoxMask),
            new FrameworkPropertyMetadata(MaskChangedCallback));

        public static MaskType GetMask(System.Windows.DependencyObject obj)
        {
            return (MaskType)obj.GetValue(MaskProperty);
        }

        public static void SetMask(System.Windows.DependencyObject obj, MaskType value)
        {
            obj.SetValue(MaskProperty, value);
        }

        private static void MaskChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unhook handler
            if ((d as TextBox) != null)
            {
                (d as TextBox).PreviewTextInput -= new TextCompositionEventHandler(TextBox_PreviewTextInput);
                DataObject.RemovePastingHandler(d as TextBox, TextBoxPastingEventHandler);
            }

            var txtbx = d as TextBox;
            if (txtbx == null)
                return;

            // Register handler
            if ((MaskType)e.NewValue != MaskType.Any)
            {
                txtbx.PreviewTextInput += new TextCompositionEventHandler(TextBox_PreviewTextInput);
                DataObject.AddPastingHandler(txtbx, TextBoxPastingEventHandler);
                // Setting the title through BalloonPopup creates the popup on this box; the
                // message differs for decimal and integer masks.
                BalloonPopup.SetTitle(txtbx, Resources.BalloonPopup_CharacterError_Title);
                if ((MaskType)e.NewValue == MaskType.Decimal)
                    BalloonPopup.SetMessage(txtbx, Resources.BalloonPopup_CharacterError_MessageNumber);
                else
                    BalloonPopup.SetMessage(txtbx, Resources.BalloonPopup_CharacterError_MessageInteger);
            }

            // Existing text is reformatted to the new mask at once; for example, "12.7" fails
            // integer parsing under Integer and becomes empty.
            ValidateTextBox(txtbx);
        }

        private static void ValidateTextBox(TextBox _this)
        {
            // Parses, clamps and rewrites Text, leaving it empty when the text does not parse.
            if (GetMask(_this) != MaskType.Any)
                _this.Text = ValidateValue(GetMask(_this), _this.Text, GetMaximum(_this), GetMinimum(_this));
        }

        private static void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var _this = sender as TextBox;
            var isValidSymbol = IsSymbolValid(GetMask(_this), e.Text, GetMinimum(_this));
            // An invalid character is blocked outright. A valid one is marked handled further down
            // as well, because this code inserts it itself.
            e.Handled = !isValidSymbol;
            if (isValidSymbol)
            {
                var caret = _this.CaretIndex;
                var text = _this.Text;
                var handled = false;
                var caretOffset = 0;

                // Any selection is deleted first, as the TextBox would do, and the caret moves to
                // its start.
                if (_this.SelectionLength > 0)
                {
                    text = text.Substring(0, _this.SelectionStart) + text.Substring(_this.SelectionStart + _this.SelectionLength);
                    caret = _this.SelectionStart;
                }

                // Example with "." as separator: "12.5" with the caret at the end becomes "125"
                // with caret 3 after the old separator is dropped. Because the caret is at the
                // end, ".0" is appended, giving "125.0", and caretOffset selects that "0" so the
                // next digit replaces it.
                if (e.Text == NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
                {
                    // Removes every existing separator so the text keeps at most one, moving the
                    // caret left for each one removed before it.
                    var tmp1StringIndex = text.IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    while (tmp1StringIndex != -1)
                    {
                        text = text.Substring(0, tmp1StringIndex) + text.Substring(tmp1StringIndex + 1);
                        if (caret > tmp1StringIndex)
                            caret--;
                        tmp1StringIndex = text.IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    }

                    // A separator typed at the very start, or just after a leading minus, gets a
                    // "0" in front, so "" becomes "0" and then "0.0".
                    if (caret == 0)
                    {
                        text = "0" + text;
                        caret++;
                    }
                    else if (caret == 1)
                    {
                        if (string.Concat(string.Empty, text[0]) == NumberFormatInfo.CurrentInfo.NegativeSign)
                        {
                            text = NumberFormatInfo.CurrentInfo.NegativeSign + "0" + text.Substring(1);
                            caret++;
                        }
                    }

                    if (caret == text.Length)
                    {
                        caretOffset = 1;
                        handled = true;
                        text = text + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "0";
                        caret++;
                    }
                }
                else if (e.Text == NumberFormatInfo.CurrentInfo.NegativeSign)
                {
                    // The minus sign toggles and is never inserted at the caret. If Text already
                    // contains it, it is removed wherever it stands; otherwise it is put in front.
                    handled = true;
                    if (_this.Text.Contains(NumberFormatInfo.CurrentInfo.NegativeSign))
                    {
                        text = text.Replace(NumberFormatInfo.CurrentInfo.NegativeSign, string.Empty);
                        if (caret != 0)
                            caret--;
                    }
                    else
                    {
                        text = NumberFormatInfo.CurrentInfo.NegativeSign + _this.Text;
                        caret++;
                    }
                }

                if (!handled)
                {
                    // Ordinary digits are inserted at the caret.
                    text = text.Substring(0, caret) + e.Text + (caret < text.Length ? text.Substring(caret) : string.Empty);
                    caret++;
                }

                try
                {
                    // Text that parses to zero and has no separator, such as "000" or "-0",
                    // collapses to "0", as does text that fails to parse.
                    if (Convert.ToDouble(text) == 0 &&
                        !text.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                        text = "0";
                }
                catch
                {
                    text = "0";
                }

                // On se débarrasse des 0 à gauche
                while (text.Length > 1 && text[0] == '0')
                {
                    // Each pass drops one zero, so "007" becomes "7", while "0.5" stops here
                    // because its second character is the separator.
                    if (string.Concat(string.Empty, text[1]) != NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
                    {
                        text = text.Substring(1);
                        if (caret > 0)
                            caret--;
                        continue;
                    }

                    break;
                }
                // et des -0 à gauche ainsi que des -01 à gauche
                while (text.Length > 2 && string.Concat(string.Empty, text[0]) == NumberFormatInfo.CurrentInfo.NegativeSign && text[1] == '0' &&
                    string.Concat(string.Empty, text[2]) != NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
                {
                    // For example "-05" becomes "-5" while "-0.5" is kept; the caret moves left
                    // only when it is past the sign.
                    text = NumberFormatInfo.CurrentInfo.NegativeSign + text.Substring(2);
                    if (caret > 1)
                        caret--;
                    continue;
                }

                // The removals above can leave the caret beyond the end of the text.
                if (caret > text.Length)
                    caret = text.Length;

                // We validate the new value (the validation function also trims it)
                var maxSize = GetMaximum(_this);
                var minSize = GetMinimum(_this);
                // Clamping runs only when a bound is set, because ValidateValue also reformats the
                // number.
                if (maxSize.HasValue || minSize.HasValue)
                    text = ValidateValue(GetMask(_this), text, maxSize, minSize);

                _this.Text = text;
                _this.CaretIndex = caret;
                _this.SelectionStart = caret;
                // caretOffset is 1 only after the ".0" auto-append, which leaves that zero
                // selected.
                _this.SelectionLength = caretOffset;
                e.Handled = true;

                // An accepted character closes any balloon left open by an earlier rejection.
                BalloonPopup.SetIsOpen(_this, false);
                return;
            }

            BalloonPopup.SetIsOpen(_this, true);
        }

        /// <summary>
        /// Trims and parses the value for the mask, then returns the maximum if it is above it, the
        /// minimum if it is below it, otherwise the parsed number. For example, under Integer with
        /// minimum 1 and maximum 100, "150" gives "100", "0" gives "1" and "abc" gives "". Output
        /// is formatted with ToString in the current culture, and Any returns the trimmed text
        /// unchanged.
        /// </summary>
        private static string ValidateValue(MaskType mask, string value, double? maxSize, double? minSize)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            value = value.Trim();
            switch (mask)
            {
                case MaskType.Integer:
                    int x;
                    if (int.TryParse(value, out x))
                    {
                        if (maxSize.HasValue && minSize.HasValue)
                        {
                            if (maxSize.Value < x)
                                return maxSize.ToString();

                            if (minSize.Value > x)
                                return minSize.ToString();

                            return x.ToString();
                        }

                        if (maxSize.HasValue)
                        {
                            if (maxSize.Value < x)
                                return maxSize.ToString();
                            return x.ToString();
                        }

                        if (minSize.HasValue)
                        {
                            if (minSize.Value > x)
                                return minSize.ToString();
                            return x.ToString();
                        }

                        return x.ToString();
                    }

                    return string.Empty;
                case MaskType.Decimal:
                    double y;
                    if (double.TryParse(value, out y))
                    {
                        if (maxSize.HasValue && minSize.HasValue)
                        {
                            if (maxSize.Value < y)
                                return maxSize.ToString();

                            if (minSize.Value > y)
                                return minSize.ToString();

                            return y.ToString();
                        }

                        if (maxSize.HasValue)
                        {
                            if (maxSize.Value < y)
                                return maxSize.ToString();
                            return y.ToString();
                        }

                        if (minSize.HasValue)
                        {
                            if (minSize.Value > y)
                                return minSize.ToString();
                            return y.ToString();
                        }

                        return y.ToString();
                    }

                    return string.Empty;
                default:
                    return value;
            }
        }

        /// <summary>
        /// For numeric masks, the minus sign is refused when Minimum is zero or more, and the
        /// decimal separator is accepted only by Decimal.
        /// </summary>
        private static bool IsSymbolValid(MaskType mask, string str, double? MinSize)
        {
            switch (mask)
            {
                case MaskType.Any:
                    return true;
                case MaskType.Integer:
                    if (str == NumberFormatInfo.CurrentInfo.NegativeSign)
                    {
                        if (MinSize.HasValue && MinSize >= 0)
                            return false;

                        return true;
                    }
                    break;
                case MaskType.Decimal:
                    if (str == NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
                        return true;

                    if (str == NumberFormatInfo.CurrentInfo.NegativeSign)
                    {
                        if (MinSize.HasValue && MinSize >= 0)
                            return false;

                        return true;
                    }
                    break;
            }

            // Anything else must consist only of characters that char.IsDigit accepts, so Integer
            // rejects the separator here; an empty string passes.
            if (mask.Equals(MaskType.Integer) || mask.Equals(MaskType.Decimal))
            {
                foreach (var c in str)
                {
                    if (!char.IsDigit(c))
                        return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// A paste replaces the whole text rather than inserting at the caret. The clipboard string
        /// is parsed and clamped, and if that yields nothing, because the data is not a string or
        /// not a number, the balloon opens instead.
        /// </summary>
        private static void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            var _this = sender as TextBox;

            string clipboard = e.DataObject.GetData(typeof(string)) as string;
            clipboard = ValidateValue(GetMask(_this), clipboard, GetMaximum(_this), GetMinimum(_this));
            if (!string.IsNullOrEmpty(clipboard))
                _this.Text = clipboard;
            else
                BalloonPopup.SetIsOpen(_this, true);

            // The default paste is cancelled in every case, so only the validated value ever
            // reaches the box.
            e.CancelCommand();
            e.Handled = true;
        }
    }
}
