/*
 * Holds the set of scanned nearby devices, which can be replaced through the setter.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface INearbyDevices
    {
        IDeviceSet ScannedDevices { get; set; }
    }
}
