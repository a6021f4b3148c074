/*
 * Signed 16-bit numeric parameter whose limits, validation and text conversion come from
 * NumericParameter<short>.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class Int16Parameter : NumericParameter<short>
    {
        public Int16Parameter(ParameterDefinition parameterDefinition, ProductsEnum product) : base(parameterDefinition, product)
        {

        }
    }
}
