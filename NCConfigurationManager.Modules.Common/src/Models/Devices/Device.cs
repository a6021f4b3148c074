/*
 * Immutable device record holding the numeric id and product type given at construction, exposed
 * through IDevice.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Devices
{
    public class Device : IDevice
    {
        public Device(uint id, ProductsEnum productType)
        {
            Id = id;
            ProductType = productType;
        }


        public uint Id { get; }

        public ProductsEnum ProductType { get; }
    }
}
