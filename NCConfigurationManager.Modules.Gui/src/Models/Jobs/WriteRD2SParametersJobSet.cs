/*
 * Job set that first adds the authentication jobs for one device id and then a write job chained
 * after them. On Completed it shows a warning when the write reported unsupported parameters and a
 * success message otherwise. On Failed it shows an error. The application state's
 * UnsupportedWrittenParameters list is cleared when the write job is added and is filled by the
 * write job's event.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class WriteRD2SParametersJobSet : JobSet
    {
        private readonly INotificationService _notificationService;
        private readonly IApplicationState _applicationState;

        public WriteRD2SParametersJobSet(IApplicationState applicationState, uint deviceUniqueId, INotificationService notificationService) : base("JobSet.WriteRD2SParameters")
        {
            _notificationService = notificationService;
            _applicationState = applicationState;
            StatusChanged += StatusChangedCallback;

            var prevJobs = JobSetCreationJobsHelper.AddAuthenticationJob(this, applicationState, deviceUniqueId);
            // The write job receives the authentication jobs as its previous jobs, so it is
            // chained after them.
            AddWriteJob(applicationState, deviceUniqueId, prevJobs);
        }

        private void StatusChangedCallback(object sender, JobStatus e)
        {
            if (e == JobStatus.Completed)
            {
                // A null list makes the comparison false, so the success message is shown.
                if (_applicationState.UnsupportedWrittenParameters?.Count > 0)
                {
                    _notificationService?.ShowWarning("Notification.WriteSuccess.WithWarning");
                } else
                {
                    _notificationService?.ShowSuccess("Notification.WriteSuccess");
                }
            }
            else if (e == JobStatus.Failed)
            {
                _notificationService?.ShowError("Notification.WriteFail");
            }
        }

        /// <summary>
        /// Clears earlier unsupported parameter names, adds the write job, and listens for the
        /// parameters the device reports as unsupported until the set finishes.
        /// </summary>
        public IJob[] AddWriteJob(IApplicationState applicationState, uint deviceUniqueId, params IJob[] previousJob)
        {
            _applicationState.UnsupportedWrittenParameters = null;
            this.SetDeviceDescription(applicationState);
            var job = new WriteRD2SParametersJob(applicationState, deviceUniqueId, previousJob);
            AddJob(job);
            EventHandler<IReadOnlyList<string>> onHasUnsupportedParameters = (sender, e) =>
            {
                if (e != null && e.Count > 0)
                {
                    var newUnsupportedParameters = new List<string>();
                    Details2 = "Job.WriteRD2SParameters.Success.WithUnsupportedParameter";
                    // Names are appended to any already collected: with ["A"] stored and ["B","C"]
                    // reported, the state becomes ["A","B","C"]. A new list replaces the old one
                    // each time instead of changing it in place.
                    if (applicationState.UnsupportedWrittenParameters?.Any() == true)
                    {
                        newUnsupportedParameters.AddRange(applicationState.UnsupportedWrittenParameters);
                    }
                    newUnsupportedParameters.AddRange(e);
                    applicationState.UnsupportedWrittenParameters = newUnsupportedParameters;
                }
            };
            StatusChanged += (sender, e) =>
            {
                if (e == JobStatus.Failed || e == JobStatus.Completed)
                {
                    // Detaches the event handler once the set reaches a final status, so the
                    // finished job no longer updates the application state.
                    job.OnHasUnsupportedParameters -= onHasUnsupportedParameters;
                }
            };
            job.OnHasUnsupportedParameters += onHasUnsupportedParameters;
            return new IJob[] { job };
        }
    }
}
