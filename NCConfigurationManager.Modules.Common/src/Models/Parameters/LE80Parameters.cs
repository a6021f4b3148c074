/*
 * Parameter types for LE80 fields: a local position stored as ushort and capped at 255, and a slot
 * that behaves exactly like a UInt32Parameter.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class LE80LocalPosParameter : UInt16Parameter
    {
        public LE80LocalPosParameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }

        /// <summary>
        /// Validation reads this getter, so the upper limit is 255 whatever limit the definition
        /// supplies.
        /// </summary>
        public override ushort MaxValue => 255;
    }

    public class LE80SlotParameter : UInt32Parameter
    {
        public LE80SlotParameter(ParameterDefinition parameterDefinition, ProductsEnum product)
            : base(parameterDefinition, product)
        {
        }
    }
}
