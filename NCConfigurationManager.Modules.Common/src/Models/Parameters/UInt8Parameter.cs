/*
 * An 8-bit unsigned numeric parameter. All behaviour comes from NumericParameter<Byte>; the
 * constructor only passes the definition and product through.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class UInt8Parameter : NumericParameter<Byte>
    {
        public UInt8Parameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }
    }
}
