/*
 * Tells whether firmware is flashed onto the programmer or onto a device.
 */
namespace NCConfigurationManager.Modules.Gui.Models
{
    public enum FirmwareFlashType
    {
        Programmer,
        Device,
    }
}
