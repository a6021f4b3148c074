/*
 * A parameter whose value is plain text. Every value counts as valid, and SetValue and GetValue
 * pass the string straight to and from Value, so passing null to SetValue leaves the value
 * unchanged.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class StringParameter : Parameter<string>
    {
        public StringParameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }

        public override bool Validate()
        {
            return true;
        }

        public override void SetValue(string data)
        {
            Value = data;
        }

        public override string GetValue()
        {
            return Value;
        }
    }
}
