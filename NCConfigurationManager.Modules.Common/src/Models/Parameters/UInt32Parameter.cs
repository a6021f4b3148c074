/*
 * A 32-bit unsigned numeric parameter. All behaviour comes from NumericParameter<UInt32>; the
 * constructor only passes the definition and product through.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class UInt32Parameter : NumericParameter<UInt32>
    {
        public UInt32Parameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }
    }
}
