/*
 * A XAML markup extension that turns a resource key into text in the current language. Outside the
 * designer, it builds a one-way MultiBinding with two inputs: the key, either fixed or read from a
 * bound property, and the localization service's CurrentCulture. Because of the second input,
 * every language change makes the nested converter run again. That converter adds the prefix and
 * asks the service for the text.
 */
using CommonServiceLocator;
using NCConfigurationManager.Modules.Localization.Services;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace NCConfigurationManager.Modules.Gui.Converters
{
    /// <summary>
    /// {converters:Text Some.Key} shows the key's text, {converters:Text Path=Status} the text of
    /// the key the bound property holds (after Prefix, e.g. Prefix=JobStatus. for a JobStatus);
    /// both follow a change of language at once.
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

        public string Prefix { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The designer has no container: it shows the key.
            if (!ServiceLocator.IsLocationProviderSet)
            {
                return Key ?? Path;
            }

            var localizationService = ServiceLocator.Current.GetInstance<ILocalizationService>();
            var binding = new MultiBinding { Converter = new KeyToTextConverter(localizationService, Prefix), Mode = BindingMode.OneWay };
            // When Path is set, Key is ignored, and the key comes from the property at that path
            // on the data context.
            binding.Bindings.Add(Path == null ? new Binding { Source = Key } : new Binding(Path));
            // The converter never reads this value. It is bound only so that PropertyChanged for
            // CurrentCulture refreshes the text.
            binding.Bindings.Add(new Binding(nameof(ILocalizationService.CurrentCulture)) { Source = localizationService });
            return binding.ProvideValue(serviceProvider);
        }

        private sealed class KeyToTextConverter : IMultiValueConverter
        {
            private readonly ILocalizationService _localizationService;
            private readonly string _prefix;

            public KeyToTextConverter(ILocalizationService localizationService, string prefix)
            {
                _localizationService = localizationService;
                _prefix = prefix;
            }

            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                // The key is the prefix joined with the value's string form. For example, Prefix
                // "JobStatus." and a value Running look up "JobStatus.Running". A null or unset
                // value shows an empty string.
                return values[0] == null || values[0] == DependencyProperty.UnsetValue ? string.Empty : _localizationService.GetText(_prefix + values[0]) ?? string.Empty;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            {
                throw new InvalidOperationException("Texts are shown one way only.");
            }
        }
    }
}
