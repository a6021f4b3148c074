/*
 * Converts an int binding value to true when it is zero or negative, for one-way WPF bindings
 * only.
 */
using System;
using System.Globalization;

using System.Windows.Data;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// Convert <see cref="int"/> to <see cref="bool"/>.
    /// </summary>
    public class IntIsNotHigherZeroToBoolConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int intValue)
            {
                // Example: 0 or -3 give true, and 1 gives false.
                return intValue <= 0;
            }

            // Any value that is not an int, including null or a boxed long, yields false.
            return false;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("IntIsNotHigherZeroToBoolConverter can only be used OneWay.");
        }
    }
}
