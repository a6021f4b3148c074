/*
 * Builds a firmware flashing job set for one device. The first helper adds the job that loads
 * firmware onto the programmer and returns the jobs to wait on. The second helper adds the flash
 * job for deviceUniqueId, depending on those jobs. The job set's own status changes are turned
 * into success or failure notifications.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractFlashRD2SFirmwareJobSet : JobSet
    {
        private readonly INotificationService _notificationService;

        protected AbstractFlashRD2SFirmwareJobSet(
            IFirmwareReflashDeviceSettings config,
            IApplicationState applicationState,
            uint deviceUniqueId,
            INotificationService notificationService)
            : base("JobSet.FlashRD2SFirmware")
        {
            _notificationService = notificationService;
            // Subscribed before any job is added, so every status change of this job set reaches
            // the callback.
            StatusChanged += StatusChangedCallback;
            IJob[] dependencies = JobSetCreationJobsHelper.AddLoadFirmwareOnProgrammerJob(this, applicationState, config);
            // Passing the returned dependencies keeps the flash job from starting before the
            // firmware load has run.
            JobSetCreationJobsHelper.AddFlashRD2SFirmwareJob(this, applicationState, deviceUniqueId, config, dependencies);
        }

        private void StatusChangedCallback(object sender, JobStatus e)
        {
            if (e == JobStatus.Completed)
            {
                // The null-conditional call means a job set built without a notification service
                // still runs and simply shows nothing.
                _notificationService?.ShowSuccess("Notification.FlashFirmwareSuccess");
            }
            else if (e == JobStatus.Failed)
            {
                _notificationService?.ShowError("Notification.FlashFirmwareFailed");
            }
        }
    }
}
