/*
 * Base reflash setting: the path of the firmware file to flash.
 */
namespace NCConfigurationManager.Modules.Gui.Models.JobsSettings
{
    public interface IFirmwareReflashSettings
    {
        string FilePath { get; }
    }
}
