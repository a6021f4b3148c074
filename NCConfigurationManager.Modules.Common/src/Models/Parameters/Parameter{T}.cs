/*
 * Typed base for parameters. It holds the current value and a product-specific default, and the
 * value starts at that default. Assigning Value ignores null and values equal to the current one;
 * otherwise it marks the parameter edited, raises PropertyChanged and runs Validate.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Mvvm;
using System;
using System.Reflection;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public abstract class Parameter<T> : Parameter
        where T : IComparable
    {
        private T _value;
        private T _defaultValue;

        protected Parameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition)
        {
            SetDefaultValue(product);
            // _value is set directly rather than through Value, so construction does not mark the
            // parameter edited.
            _value = DefaultValue;
        }

        public T Value
        {
            get
            {
                return _value;
            }
            set
            {
                // CompareTo decides equality, so an equal value leaves IsEdited alone, and null
                // can never be stored through this setter.
                if (value == null || value.CompareTo(_value) == 0)
                {
                    return;
                }

                _value = value;
                IsEdited = true;
                OnPropertyChanged(nameof(Value));
                Validate();
            }
        }

        public T DefaultValue
        {
            get
            {
                return _defaultValue;
            }

            protected set
            {
                _defaultValue = value;
                OnPropertyChanged(nameof(DefaultValue));
            }
        }

        protected T GetFieldValue(string fieldName)
        {
            // Reads a public static field of T by name, so "MaxValue" on UInt16 gives 65535. It
            // returns default(T) when no such field exists.
            var field = typeof(T).GetField(fieldName);

            if (field != null)
            {
                return (T)field.GetValue(null);
            }

            return default(T);
        }

        protected virtual void SetDefaultValue(ProductsEnum product)
        {
            T defaultValue = default(T);
            // defaultValue starts as default(T) and is passed by ref for the definition to fill
            // with the product's default.
            Definition.TryGetDefaultValueForProduct<T>(product, ref defaultValue);
            DefaultValue = defaultValue;
        }
    }
}
