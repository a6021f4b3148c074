/*
 * A 16-bit unsigned numeric parameter. All behaviour comes from NumericParameter<UInt16>; the
 * constructor only passes the definition and product through.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class UInt16Parameter : NumericParameter<UInt16>
    {
        public UInt16Parameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }
    }
}
