/*
 * Holds the settings of a batch job that do not change once set: the batch type, firmware file
 * path, product, firmware family, whether user settings are kept, and whether deep sleep mode is
 * applied after a reflash in RD mode. The constructor parameter firmwareFilePath maps to FilePath,
 * and applyDeepSleepModeForRd maps to ApplyDeepSleepModeAfterReflashForRdMode.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    public class BatchJobConfiguration : IFirmwareReflashDeviceSettings
    {
        public BatchJobConfiguration(BatchType type, string firmwareFilePath, ProductsEnum productType,
            bool keepUserSettings, FirmwareFamily firmwareFamily, bool applyDeepSleepModeForRd)
        {
            Type = type;
            FilePath = firmwareFilePath;
            ProductType = productType;
            KeepUserSettings = keepUserSettings;
            FirmwareFamily = firmwareFamily;
            ApplyDeepSleepModeAfterReflashForRdMode = applyDeepSleepModeForRd;
        }

        public BatchType Type { get; }

        public string FilePath { get; }

        public ProductsEnum ProductType { get; }
        public bool KeepUserSettings { get; }
        public FirmwareFamily FirmwareFamily { get; }
        public bool ApplyDeepSleepModeAfterReflashForRdMode { get; }
    }
}
