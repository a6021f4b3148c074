/*
 * Boolean device parameter that accepts "true"/"false" text or a number and writes its value back
 * as "1" or "0".
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class BooleanParameter : Parameter<bool>
    {
        public BooleanParameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }

        /// <summary>
        /// Every boolean value is valid, so no errors are ever recorded.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }
        public override void SetValue(string data)
        {
            Value = ConvertValue(data);
        }
        public override string GetValue()
        {
            return Value ? "1" : "0";
        }

        protected override void SetDefaultValue(ProductsEnum product)
        {
            string data = null;
            Definition.TryGetDefaultValueForProduct<string>(product, ref data);
            DefaultValue = ConvertValue(data);
        }

        /// <summary>
        /// Tries "true"/"false" first, ignoring case, and then reads the text as a 16-bit integer
        /// where 0 is false and any other number is true, so "2" gives true. A null string converts
        /// to 0 and so to false, while other non-numeric text makes Convert throw.
        /// </summary>
        private bool ConvertValue(string data)
        {
            if (!bool.TryParse(data, out var boolValue))
            {
                boolValue = Convert.ToBoolean(Convert.ToInt16(data));
            }

            return boolValue;
        }
    }
}
