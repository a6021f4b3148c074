/*
 * Provides a WPF binding validation rule that parses text as a 64-bit number and checks it against
 * optional bounds. The settings come either through the constructor or through properties set from
 * XAML. Binary formats are parsed with the binary helper, and all other text is parsed with
 * Int64.Parse using the configured NumberStyles. Failures return a ValidationResult whose error
 * content is a localization key or an exception message.
 */
using NCConfigurationManager.Modules.Gui.Definitions;
using System;
using System.Globalization;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Validators
{
    public class StringFormatToNumberValidationRule : ValidationRule
    {
        /// <summary>
        /// When left unset this is NumberStyles.None, so only plain digits parse and signs or
        /// whitespace fail.
        /// </summary>
        private NumberStyles _numberStyle;
        /// <summary>
        /// A negative bound, and the default of -1, switches that bound's check off.
        /// </summary>
        private Int64 _minValue = -1;
        private string _formatString = "";
        private Int64 _maxValue = -1;

        /// <summary>
        /// The parameterless constructor lets XAML create the rule and then set its properties.
        /// </summary>
        public StringFormatToNumberValidationRule()
        {
        }

        public StringFormatToNumberValidationRule(string formatString, NumberStyles numberStyle, Int64 minValue, Int64 maxValue)
        {
            _formatString = formatString;
            _numberStyle = numberStyle;
            _minValue = minValue;
            _maxValue = maxValue;
        }

        public long MinValue { get => _minValue; set => _minValue = value; }
        public long MaxValue { get => _maxValue; set => _maxValue = value; }
        public string FormatString { get => _formatString; set => _formatString = value; }
        public NumberStyles NumberStyle { get => _numberStyle; set => _numberStyle = value; }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            ValidationResult result = new ValidationResult(true, null);
            try
            {
                Int64 numberValue = -1;
                // The format string decides the parser. For example, with HexNumber, "1F" parses
                // to 31, and with MaxValue 20 it fails the max check.
                if (InputFieldStringFormatDefinitions.IsBinary(FormatString))
                {
                    numberValue = InputFieldStringFormatDefinitions.FromBinary(value.ToString());
                }
                else
                {
                    numberValue = Int64.Parse(value.ToString(), _numberStyle);
                }

                // Bounds are checked only when non-negative, so a range can only use values of
                // zero or more.
                if (_maxValue >= 0 && numberValue > _maxValue)
                {
                    return new ValidationResult(false, string.Format("Parameters.InvalidInput.MaxValue.Constraint", _maxValue));
                }

                if (_minValue >= 0 && numberValue < _minValue)
                {
                    return new ValidationResult(false, string.Format("Parameters.InvalidInput.MinValue.Constraint", _minValue));
                }
            }
            catch (FormatException)
            {
                return new ValidationResult(false, "Parameters.InvalidInput.Format.Constraint");
            }
            catch (Exception ex)
            {
                return new ValidationResult(false, ex.Message);
            }

            return result;
        }
    }
}
