using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Services;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class BatchFlashRD2SFirmwareJobSet : AbstractFlashRD2SFirmwareJobSet
    {
        public BatchFlashRD2SFirmwareJobSet(
            IFirmwareReflashDeviceSettings config,
            IApplicationState applicationState,
            uint deviceUniqueId,
            INotificationService notificationService)
            : base(config, applicationState, deviceUniqueId, notificationService)
        {
            // The extra get-info job depends on the last job added so far, so it runs after the
            // flash completes.
            if (IsGetInfoNecessaryAfterReflash(config, applicationState))
            {
                JobSetCreationJobsHelper.AddGetInfoAddressedJob(this, applicationState, deviceUniqueId, Jobs.LastOrDefault());
            }

            // The deep sleep mode is written last, on the products that have it.
            if (config.ApplyDeepSleepModeAfterReflashForRdMode)
            {
                AddJob(new WriteDeepSleepModeForCompatibleProductsJob(applicationState, deviceUniqueId, new[] { Jobs.LastOrDefault() }));
            }
        }

        private static bool IsGetInfoNecessaryAfterReflash(IFirmwareReflashDeviceSettings config, IApplicationState applicationState)
        {
            // If it's a RAC80, we have set sleep mode at the end. We don't need get INFO cause we don't need display state.
            if (config.ApplyDeepSleepModeAfterReflashForRdMode && applicationState.InfoParameterSet.ProductType == NurseCallDeviceDriverDefinitionLib.Models.Definition.ProductsEnum.RAC80)
            {
                return false;
            }
            return true;
        }
    }
}
