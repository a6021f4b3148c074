/*
 * Exposes the current device's parameter set and info set, and a method that describes the device
 * as text.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IDisplayedDeviceInformation
    {
        ParameterSet ParameterSet { get; set; }
        ParameterSet InfoParameterSet { get; set; }
        string GetDeviceDescription();
    }
}
