using System;
using System.Globalization;
using System.Windows.Data;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// Shows a parameter id (values[0]) in hexadecimal when values[1] is true, else as it is.
    /// </summary>
    public class ParameterNumberConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var id = values[0] as string;
            if (values[1] is true && uint.TryParse(id, out var number))
            {
                return $"0x{number:X2}";
            }

            return id ?? string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("ParameterNumberConverter can only be used OneWay.");
        }
    }
}
