using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// Convert <see cref="string"/> to <see cref="Visibility"/>.
    /// </summary>
    public class IsStringNullOrEmptyVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Method that convert <see cref="string"/> value to <see cref="Visibility"/>.
        /// </summary>
        /// <param name="value">Value from the binding source.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter (not used).</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns><see cref="Visibility.Collapsed"/> for a <see langword="null"/> or empty <see cref="string"/>, otherwise <see cref="Visibility.Visible"/>.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The "as" cast makes any non-string value, not only null, count as empty, so a bound
            // number or object always collapses the element. Collapsed also removes the element
            // from layout, which Hidden would not.
            return string.IsNullOrEmpty(value as string) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; converting a visibility back to a string is not supported and throws.
            throw new InvalidOperationException("IsStringNullOrEmptyVisibilityConverter can only be used OneWay.");
        }
    }
}
