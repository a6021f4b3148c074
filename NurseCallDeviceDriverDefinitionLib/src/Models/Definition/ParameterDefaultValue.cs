/*
 * Plain settable holder pairing a firmware default with a description and per-product overrides.
 */
namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public class ParameterDefaultValue
    {
        public uint FwDefaultValue { get; set; }
        public string Description { get; set; }
        public ProductsDefaultValues ProductsValues { get; set; }
    }
}
