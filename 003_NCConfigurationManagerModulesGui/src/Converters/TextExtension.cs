using CommonServiceLocator;
using NCConfigurationManager.Modules.Localization.Services;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// {converters:Text Some.Key} shows the key's text, {converters:Text Path=Status} the text of
    /// the key the bound property holds; both follow a change of language at once.
    /// </summary>
    public class TextExtension : MarkupExtension
    {
        public TextExtension()
        {
        }

        public TextExtension(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Path { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The designer has no container: it shows the key.
            if (!ServiceLocator.IsLocationProviderSet)
            {
                return Key ?? Path;
            }

            var localizationService = ServiceLocator.Current.GetInstance<ILocalizationService>();
            var binding = new MultiBinding { Converter = new KeyToTextConverter(localizationService), Mode = BindingMode.OneWay };
            binding.Bindings.Add(Path == null ? new Binding { Source = Key } : new Binding(Path));
            binding.Bindings.Add(new Binding(nameof(ILocalizationService.CurrentCulture)) { Source = localizationService });
            return binding.ProvideValue(serviceProvider);
        }

        private sealed class KeyToTextConverter : IMultiValueConverter
        {
            private readonly ILocalizationService _localizationService;

            public KeyToTextConverter(ILocalizationService localizationService)
            {
                _localizationService = localizationService;
            }

            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                return _localizationService.GetText(values[0]?.ToString()) ?? string.Empty;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            {
                throw new InvalidOperationException("Texts are shown one way only.");
            }
        }
    }
}
