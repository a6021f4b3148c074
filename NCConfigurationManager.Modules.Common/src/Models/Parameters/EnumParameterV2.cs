/*
 * Enum parameter whose allowed values come from the EnumParameterDefinition rather than from a C#
 * enum. Text is read as an unsigned number, mapped to the definition's EnumValue with that number,
 * and written back as that number. The localization service is only stored here.
 */
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class EnumParameterV2 : Parameter<EnumValue>, IComparable
    {
        private readonly ILocalizationService _localizationService;

        public EnumParameterV2(EnumParameterDefinition parameterDefinition, ILocalizationService localizationService, ProductsEnum product)
            : base(parameterDefinition, product)
        {
            _localizationService = localizationService;
        }

        /// <summary>
        /// Casting Definition assumes it is an EnumParameterDefinition; any other type throws
        /// InvalidCastException.
        /// </summary>
        public virtual IEnumerable<EnumValue> AvailableValues => ((EnumParameterDefinition)Definition).EnumValues.Values;

        public override bool Validate()
        {
            return true;
        }

        public override void SetValue(string data)
        {
            Value = GetEnumValue(data);
        }

        public override string GetValue()
        {
            // When Value is null, after an empty input or a number with no matching entry, the
            // access throws and "0" is written instead.
            try
            {
                return Value.Value.ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }


        public int CompareTo(object obj)
        {
            // Returns -1 for every argument, so an instance always reports itself as ordered
            // before the other object.
            return -1;
        }

        private EnumValue GetEnumValue(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }

            // Non-numeric or negative text makes Convert throw, and that exception is not caught
            // here.
            var value = (uint)Convert.ChangeType(data, typeof(uint));

            // A number with no matching entry yields null.
            return AvailableValues.FirstOrDefault(v => v.Value == value);
        }

        protected override void SetDefaultValue(ProductsEnum product)
        {
            string data = null;
            Definition.TryGetDefaultValueForProduct<string>(product, ref data);
            DefaultValue = GetEnumValue(data);
        }
    }
}
