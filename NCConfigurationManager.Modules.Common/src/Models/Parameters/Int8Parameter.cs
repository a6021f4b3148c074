/*
 * Signed 8-bit numeric parameter whose limits, validation and text conversion come from
 * NumericParameter<sbyte>.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class Int8Parameter : NumericParameter<sbyte>
    {
        public Int8Parameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {

        }
    }
}
