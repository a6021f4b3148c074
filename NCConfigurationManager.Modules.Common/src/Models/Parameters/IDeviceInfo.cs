/*
 * Contract for the identity data read from a device: product type, id, firmware, CMI and
 * production date.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public interface IDeviceInfo
    {
        ProductsEnum ProductType { get; }

        uint DeviceId { get; }

        FirmwareInfo FirmwareInfo { get; }

        short? Cmi { get; }

        System.DateTime? ProductionDate { get; }
    }
}
