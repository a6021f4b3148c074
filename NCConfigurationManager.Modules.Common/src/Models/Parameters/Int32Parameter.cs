/*
 * Signed 32-bit numeric parameter whose limits, validation and text conversion come from
 * NumericParameter<int>.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class Int32Parameter : NumericParameter<int>
    {
        public Int32Parameter(ParameterDefinition parameterDefinition, ProductsEnum product) : base(parameterDefinition, product)
        {

        }
    }
}
