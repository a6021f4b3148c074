/*
 * Shows WPF message boxes: a yes-or-no device confirmation whose result the caller checks, and an
 * incompatible-device warning.
 */
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public interface IMessageBoxFactory
    {
        MessageBoxResult CreateConfirmDetectedDeviceYesNo(string device);
        void CreateWarningIncompatibleDevice(string device, bool doNotUseAutoClose);
    }
}
