using NCConfigurationManager.Modules.Common.Models.Parameters;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// Visible when the parameter (values[0]) does not fit the shown product (values[1]); a
    /// parameter with no definition or no known product shows nothing.
    /// </summary>
    public class IncompatibleParameterVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var incompatible = values[0] is Parameter shownParameter && shownParameter.IsDefinitionFound &&
                               values[1] is ProductsEnum product && product != ProductsEnum.None &&
                               !shownParameter.Definition.IsCompatibleWith(product);
            return incompatible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("IncompatibleParameterVisibilityConverter can only be used OneWay.");
        }
    }
}
