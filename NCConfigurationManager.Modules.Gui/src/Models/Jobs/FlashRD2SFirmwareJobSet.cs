/*
 * Extends the base firmware-flash job set with follow-up jobs chained one after another. First
 * comes a device-info job addressed to the device, then its authentication, then a read of its
 * parameters.
 */
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Services;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class FlashRD2SFirmwareJobSet : AbstractFlashRD2SFirmwareJobSet
{
    public FlashRD2SFirmwareJobSet(IFirmwareReflashDeviceSettings config, IApplicationState applicationState, uint deviceUniqueId, INotificationService notificationService)
        : base(config, applicationState, deviceUniqueId, notificationService)
    {
        // The info job depends on the last job already in the set, so it runs after the base jobs.
        // getDeviceInfoJob is then reassigned, so the read job depends on the authentication job.
        var getDeviceInfoJob = JobSetCreationJobsHelper.AddGetInfoAddressedJob(this, applicationState, deviceUniqueId, new[] { Jobs.LastOrDefault() });

        // Authenticate the addressed device
        getDeviceInfoJob = JobSetCreationJobsHelper.AddAuthenticationJob(this, applicationState, deviceUniqueId, getDeviceInfoJob);

        // Read the RD2S Params
        JobSetCreationJobsHelper.AddReadJob(this, applicationState, deviceUniqueId, getDeviceInfoJob);
    }
}
