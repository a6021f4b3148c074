/*
 * Holds immutable settings for flashing firmware onto a device: the file path, the flash type and
 * whether user settings are kept. All of these are fixed at construction.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;

namespace NCConfigurationManager.Modules.Gui.Models
{
    /// <summary>
    /// Configuration to use when programming a device with a new firmware
    /// </summary>
    public class FirmwareFlashConfiguration : ModelBase, IFirmwareReflashDeviceSettings
    {
        public FirmwareFlashConfiguration(string filePath, FirmwareFlashType flashType, bool keepUserSettings)
        {
            FilePath = filePath;
            FlashType = flashType;
            KeepUserSettings = keepUserSettings;
        }

        public string FilePath { get; }
        public FirmwareFlashType FlashType { get; }
        public bool KeepUserSettings { get; }

        /// <summary>
        /// This configuration never requests deep sleep after reflashing in RD mode.
        /// </summary>
        public bool ApplyDeepSleepModeAfterReflashForRdMode => false;
    }
}
