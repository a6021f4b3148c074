/*
 * Wraps a read-only list of devices, stored as given, behind IDeviceSet.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.Models.Devices
{
    public class DeviceSet : IDeviceSet
    {
        public DeviceSet(IReadOnlyList<IDevice> devices)
        {
            Devices = devices;
        }

        public IReadOnlyList<IDevice> Devices { get; }
    }
}
