using NCConfigurationManager.Modules.Common.Models.Devices;

using Prism.Events;

namespace NCConfigurationManager.Modules.Gui.Events
{
    /// <summary>
    /// Select a device (and bring it to the application main window).
    /// </summary>
    public class SelectDeviceEvent : PubSubEvent<IDevice>
    {
    }
}
