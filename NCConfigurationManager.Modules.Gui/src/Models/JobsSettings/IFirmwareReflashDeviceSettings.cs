/*
 * Adds reflash options for devices: keeping user settings, and applying deep sleep mode after the
 * reflash when in RD mode.
 */
namespace NCConfigurationManager.Modules.Gui.Models.JobsSettings
{
    public interface IFirmwareReflashDeviceSettings : IFirmwareReflashSettings
    {       
        bool KeepUserSettings { get; }
        bool ApplyDeepSleepModeAfterReflashForRdMode { get; }
    }
}
