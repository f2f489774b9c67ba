using System;
using System.Windows;
using System.Windows.Data;
using System.Reflection;
using System.Globalization;


namespace milprofiler
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(Object), typeof(String))]
    class FileSizeConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must convert to a long, otherwise the conversion throws.
            long size = (long)System.Convert.ChangeType(value, typeof(long));
            long div = 1024;
            if (parameter != null)
            {
                div = (long)System.Convert.ChangeType(parameter, typeof(long));
            }
            String units = "";
            switch (div)
            {
                case 1024:
                    units = " KB";
                    break;
                case 1048576:
                    units = " MB";
                    break;
                case 1073741824:
                    units = " GB";
                    break;
                // Any divisor other than 1024, 1048576 or 1073741824 falls back to bytes with no
                // unit suffix.
                default:
                    div = 1;
                    break;
            }

            // Integer division truncates. For example, 1,572,864 divided by 1,048,576 gives "1
            // MB", and 1023 bytes with the default divisor gives "0 KB".
            return string.Format("{0:N0}{1}", size / div, units);
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("ConvertBack not supported");
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [ValueConversion(typeof(Object), typeof(Boolean))]
    class TimestampFormatConverter : IValueConverter
    {

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The parameter must name an enum member, because the parse throws on any other
            // string.
            ProfilerSettings.TimeStampFormatsEnum format = (ProfilerSettings.TimeStampFormatsEnum)value;
            ProfilerSettings.TimeStampFormatsEnum target = (ProfilerSettings.TimeStampFormatsEnum)ProfilerSettings.TimeStampFormatsEnum.Parse(typeof(ProfilerSettings.TimeStampFormatsEnum), (String)parameter);
            // This returns true only for the format named by the parameter, so several radio-style
            // bindings can share one setting.
            return (format == target) ? true : false;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            bool state = (bool)value;
            ProfilerSettings.TimeStampFormatsEnum target = (ProfilerSettings.TimeStampFormatsEnum)ProfilerSettings.TimeStampFormatsEnum.Parse(typeof(ProfilerSettings.TimeStampFormatsEnum), (String)parameter);
            // An unchecked state leaves the setting as it was.
            return (state == true) ? target : Binding.DoNothing;
        }
    }
}
