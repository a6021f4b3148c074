using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// Describes one setting: its id, the models it applies to, who may change it, and extra string
    /// variables such as default values.
    /// </summary>
    public class ParameterDefinition
    {
        #region Constants

        private const string KeyDefaultValueByProducts = "DefaultValueByProducts";
        private const string KeyDefaultValue = "DefaultValue";

        #endregion

        public ParameterDefinition(string id, ParameterType type, string translationKey, ProductsParameterApplicabilityFlags compatibleProducts, ParameterAccessRightsFlags userRights, string stringFormat = "{0}", string translationHintKey = "", IReadOnlyDictionary<string, string> variables = null)
        {
            Id = id;
            Type = type;
            TranslationKey = translationKey;
            CompatibleProducts = compatibleProducts;
            UserRights = userRights;
            TranslationHintKey = translationHintKey;
            StringFormat = stringFormat;
            // An empty or null format falls back to "{0}", so formatting never gets an empty
            // pattern.
            if (string.IsNullOrEmpty(StringFormat))
            {
                // Default format
                StringFormat = "{0}";
            }

            if (variables == null)
            {
                variables = new Dictionary<string, string>();
            }
            Variables = variables;
        }

        public string Id { get; }
        public ParameterType Type { get; }
        public string TranslationKey { get; }
        public IReadOnlyDictionary<string, string> Variables { get; }
        public ProductsParameterApplicabilityFlags CompatibleProducts { get; }
        public ParameterAccessRightsFlags UserRights { get; }
        public string TranslationHintKey { get; }
        public string StringFormat { get; }

        /// <summary>
        /// On a missing key or failed conversion, outputValue keeps the caller's value and false is
        /// returned.
        /// </summary>
        public bool TryGetVariable<T>(string variableName, ref T outputValue)
        {
            if (Variables.ContainsKey(variableName) == false)
            {
                return false;
            }

            var value = Variables[variableName];
            return ConvertValue(value, ref outputValue);
        }

        /// <summary>
        /// True only when the per-model JSON gives this product a Fixed or Generated entry; a
        /// missing entry counts as Same, so the firmware value applies.
        /// </summary>
        public bool HasDifferentDefaultValue(ProductsEnum product)
        {
            bool isFwValue = true;
            string value = null;

            if (TryGetVariable(KeyDefaultValueByProducts, ref value))
            {
                // Need this information for each products
                var productsDefaultValues = JsonConvert.DeserializeObject<ProductsDefaultValues>(value);
                var defaultValue = productsDefaultValues.GetDefaultValue(product);
                DefaultValuesTypeEnum defaultValueType = defaultValue?.DefaultType ?? DefaultValuesTypeEnum.Same;

                switch (defaultValueType)
                {
                    case DefaultValuesTypeEnum.Same:
                    default:
                        // Not defined
                        // Use fw default value
                        break;

                    case DefaultValuesTypeEnum.Fixed:
                    case DefaultValuesTypeEnum.Generated:
                        isFwValue = false;
                        break;
                }
            }

            return !isFwValue;
        }

        /// <summary>
        /// Resolution order: a Fixed or Generated entry for the product, then the plain
        /// DefaultValue variable. With no DefaultValueByProducts variable at all, value stays null
        /// and the result is false, even if DefaultValue exists.
        /// </summary>
        public bool TryGetDefaultValueForProduct<T>(ProductsEnum product, ref T outputValue)
        {
            string value = null;
            string rawDefaultValue = null;

            if (TryGetVariable(KeyDefaultValueByProducts, ref rawDefaultValue))
            {
                var productsDefaultValues = JsonConvert.DeserializeObject<ProductsDefaultValues>(rawDefaultValue);
                bool isFwValue = true;

                // Need this information for each products
                var defaultValue = productsDefaultValues.GetDefaultValue(product);
                DefaultValuesTypeEnum defaultValueType = defaultValue?.DefaultType ?? DefaultValuesTypeEnum.Same;
                switch (defaultValueType)
                {
                    case DefaultValuesTypeEnum.Same:
                    default:
                        // Not defined
                        // Use fw default value
                        break;

                    case DefaultValuesTypeEnum.Fixed:
                    case DefaultValuesTypeEnum.Generated:
                        isFwValue = false;
                        // A Fixed or Generated entry with a null Value leaves value null, so the
                        // conversion fails instead of falling back to the firmware value.
                        value = defaultValue.Value?.ToString();
                        break;
                }

                if (isFwValue)
                {
                    // Prefer Fw node value
                    TryGetVariable(KeyDefaultValue, ref value);
                }
            }

            return ConvertValue(value, ref outputValue);
        }

        /// <summary>
        /// HasFlag is true only when every bit of productType is set, so a combined mask needs all
        /// of its products to match.
        /// </summary>
        public bool IsCompatibleWith(ProductsParameterApplicabilityFlags productType)
        {
            return CompatibleProducts.HasFlag(productType);
        }

        /// <summary>
        /// Works only because ProductsEnum values line up with the bits of
        /// ProductsParameterApplicabilityFlags.
        /// </summary>
        public bool IsCompatibleWith(ProductsEnum productType)
        {
            return CompatibleProducts.HasFlag((ProductsParameterApplicabilityFlags)productType);
        }

        private bool ConvertValue<T>(string inputValue, ref T convertedValue)
        {
            if (inputValue == null)
            {
                return false;
            }

            // Conversion failures are swallowed and reported as false.
            try
            {
                convertedValue = (T)Convert.ChangeType(inputValue, (typeof(T)));
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}
