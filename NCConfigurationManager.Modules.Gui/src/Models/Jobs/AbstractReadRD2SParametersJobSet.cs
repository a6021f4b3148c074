/*
 * Builds the parameter read sequence for one device. It adds an addressed get-info job, then an
 * authentication job that waits on it, then a read job that waits on authentication; each helper
 * returns the jobs the next one depends on. On completion a success notification is shown. On
 * failure an error notification is shown and the derived class's ResetDisplayedDevice is called.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractReadRD2SParametersJobSet : JobSet
    {
        private readonly IApplicationState _applicationState;
        private readonly INotificationService _notificationService;
        private readonly uint _deviceUniqueId;

        protected AbstractReadRD2SParametersJobSet(
            IApplicationState applicationState,
            uint deviceUniqueId,
            INotificationService notificationService)
            : base("JobSet.ReadRD2SParameters")
        {
            _deviceUniqueId = deviceUniqueId;
            _applicationState = applicationState;
            _notificationService = notificationService;
            StatusChanged += StatusChangedCallback;
            InitJobs();
        }

        private void InitJobs()
        {

            // Warnings are cleared when the job set is built, not when its jobs run, so warnings
            // from an earlier operation are gone before this read is queued.
            _applicationState.WarningInformations = null;
            IJob[] dependencies = JobSetCreationJobsHelper.AddGetInfoAddressedJob(this, _applicationState, _deviceUniqueId);
            dependencies = JobSetCreationJobsHelper.AddAuthenticationJob(this, _applicationState, _deviceUniqueId, dependencies);
            JobSetCreationJobsHelper.AddReadJob(this, _applicationState, _deviceUniqueId, dependencies);
        }

        private void StatusChangedCallback(object sender, JobStatus e)
        {
            if (e == JobStatus.Completed)
            {
                _notificationService?.ShowSuccess("Notification.ReadSuccess");
            }
            else if (e == JobStatus.Failed)
            {
                _notificationService?.ShowError("Notification.ReadFail");
                // Called after the error notification, so the reset happens even when no
                // notification service was given.
                ResetDisplayedDevice();
            }
        }

        /// <summary>
        /// Lets each derived job set decide what the GUI should show after a failed read.
        /// </summary>
        protected abstract void ResetDisplayedDevice();
    }
}
