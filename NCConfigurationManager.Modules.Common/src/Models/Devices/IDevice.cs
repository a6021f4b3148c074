/*
 * Contract for a device identified by a numeric id and a product type.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Devices
{
    public interface IDevice
    {
        uint Id { get; }
        ProductsEnum ProductType { get; }
    }
}
