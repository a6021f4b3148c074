/*
 * Base for integer parameters. The constructor seeds each limit from GetFieldValue and passes it
 * by ref to the definition's TryGetVariable under the same name. Validate checks Value against the
 * limits and records any failure in the error container under Value. Text is converted in both
 * directions with Convert.ChangeType and the current culture.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public abstract class NumericParameter<T> : Parameter<T> where T : IComparable
    {
        public NumericParameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
            T minValue = GetFieldValue(nameof(MinValue));
            Definition.TryGetVariable<T>(nameof(MinValue), ref minValue);
            MinValue = minValue;

            T maxValue = GetFieldValue(nameof(MaxValue));
            Definition.TryGetVariable<T>(nameof(MaxValue), ref maxValue);
            MaxValue = maxValue;
        }

        public virtual T MinValue { get; }
        public virtual T MaxValue { get; }

        public override bool Validate()
        {
            IList<ValidationResult> validationResults = new List<ValidationResult>();

            // Equal limits turn range checking off, so a definition with min and max both 0
            // accepts a value of 500.
            if (MaxValue.CompareTo(MinValue) != 0)
            {
                if (Value.CompareTo(MinValue) < 0)
                {
                    var result = new ValidationResult(false, "ParameterError.LessThanMinValue");
                    validationResults.Add(result);
                }

                if (Value.CompareTo(MaxValue) > 0)
                {
                    var result = new ValidationResult(false, "ParameterError.GreaterThanMaxValue");
                    validationResults.Add(result);
                }
            }

            if (validationResults.Count > 0)
            {
                // If the limits are reversed, say min 10 and max 5, a value of 7 fails both checks
                // and both results are stored together.
                _errorsContainer.SetErrors(nameof(Value), validationResults);
                OnErrorsChanged(nameof(Value));
                return false;
            }
            else
            {
                _errorsContainer.ClearErrors();
                OnErrorsChanged(nameof(Value));
                return true;
            }
        }

        public override void SetValue(string data)
        {
            try
            {
                // Text that is out of range for the type, non-numeric or null leaves Value at
                // default, 0, so "300" for an sbyte becomes 0.
                Value = (T)Convert.ChangeType(data, typeof(T));
            }
            catch (Exception)
            {
                Value = default;
            }
        }

        public override string GetValue()
        {
            var value = string.Empty;
            try
            {
                // If the conversion fails, the empty string set above is returned.
                value = (string)Convert.ChangeType(Value, typeof(string));
            }
            catch (Exception)
            {
            }
            return value;
        }
    }
}
