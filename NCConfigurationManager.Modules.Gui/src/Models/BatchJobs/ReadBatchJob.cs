using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    /// <summary>
    /// Batch job that reads the parameters of each connected device in turn, with detection paused
    /// while one read runs.
    /// </summary>
    public class ReadBatchJob : BatchJobBase
    {
        private readonly INotificationService _notificationService;

        public ReadBatchJob(IJobService jobService,IApplicationState applicationState, INotificationService notificationService)
            : base(applicationState, jobService)
        {
            // Assigns the field again after the base constructor has received the same service.
            _jobService = jobService;
            _notificationService = notificationService;
        }

        protected override void ConfigureDefaultDisplayedParameters()
        {
            ResetDisplayedDevice();
        }

        protected override void UpdateAlreadyConnectedDeviceInfo(ParameterSet rd2sInfo)
        {
            SetDisplayedDeviceInformation(rd2sInfo);
        }

        /// <summary>
        /// Unlike the reflash job, there is no compatibility check or confirmation prompt; every
        /// detected device is read.
        /// </summary>
        protected override void OnRD2SConnected(ParameterSet rd2sInfo)
        {
            // Polling is resumed in ReadJobSet_StatusChanged method, when the job is done.
            SetDisplayedDeviceWithoutParameters();
            PausePolling();

            // Subscribing before enqueueing ensures no status change from the job set is missed.
            var readJobSet = new BatchReadRD2SParametersJobSet(_applicationState, rd2sInfo.DeviceId, _notificationService);
            readJobSet.StatusChanged += ReadJobSet_StatusChanged;

            // Executes jobset enqueuement on UI thread
            void enqueueJobSet()
            {
                _jobService.Enqueue(readJobSet);
            }

            if (Application.Current.Dispatcher.CheckAccess())
            {
                // RD2S detection event is executed on the UI thread
                enqueueJobSet();
            }
            else
            {
                // Using WPF Dispatcher to call the method on the UI thread, this allows us to add job to
                // the queue and modify displayed information in the jobs list
                Application.Current.Dispatcher.Invoke(enqueueJobSet);
            }
        }

        protected override void OnRD2SDisconnected(ParameterSet rd2sInfo)
        {
            ResetDisplayedDevice();
        }

        protected override void ResetDisplayedDevice()
        {
            SetDisplayedDeviceAsEmpty();
        }

        /// <summary>
        /// Only a final status (Failed or Completed) unsubscribes and resumes polling, so each job
        /// set resumes it exactly once.
        /// </summary>
        private void ReadJobSet_StatusChanged(object sender, JobStatus e)
        {
            if (!(sender is JobSet set))
            {
                return;
            }

            if (e == JobStatus.Failed)
            {
                // Uses the device tracked by the base class at the time the status arrives.
                OnRD2SOperationFailed(_currentRD2SInfo);
            }

            if (e == JobStatus.Completed)
            {
                OnRD2SOperationSucceeded(_currentRD2SInfo);
            }

            if (e == JobStatus.Failed || e == JobStatus.Completed)
            {
                // Unsubscribe to JobSet status changes.
                set.StatusChanged -= ReadJobSet_StatusChanged;

                // Pause might have been requested during job set execution.
                ResumePolling();
            }
        }
    }
}
