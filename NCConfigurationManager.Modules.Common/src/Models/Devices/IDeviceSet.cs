/*
 * Contract exposing a read-only list of devices as one group.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.Models.Devices
{
    public interface IDeviceSet
    {
        IReadOnlyList<IDevice> Devices { get; }
    }
}
