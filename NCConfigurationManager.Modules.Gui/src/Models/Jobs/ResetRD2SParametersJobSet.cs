/*
 * Job set that holds one reset job, added by the helper from the application state. When its
 * status becomes Completed or Failed, it shows a success or error notification. If no notification
 * service was given, nothing is shown. Other statuses are ignored.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ResetRD2SParametersJobSet : JobSet
    {
        private INotificationService _notificationService;

        public ResetRD2SParametersJobSet(IApplicationState applicationState, INotificationService notificationService) : base("JobSet.ResetRD2SParameters")
        {
            _notificationService = notificationService;
            // Subscribed before any job is added, so this handler sees every status change of the
            // set.
            StatusChanged += StatusChangedCallback;

            JobSetCreationJobsHelper.AddResetJob(this, applicationState);
        }

        private void StatusChangedCallback(object sender, JobStatus e)
        {
            if (e == JobStatus.Completed)
            {
                _notificationService?.ShowSuccess("Notification.ResetSuccess");
            }
            else if (e == JobStatus.Failed)
            {
                _notificationService?.ShowError("Notification.ResetFail");
            }
        }
    }
}
