/*
 * Batch job that flashes one firmware file onto each RD2S device detected while the batch runs.
 * When a device connects, polling is paused. A device whose product type is outside the chosen
 * firmware family is rejected with a warning and counted. When double-check mode is on, the user
 * confirms the device. Otherwise a flash job set is enqueued on the UI thread. Polling resumes on
 * each early exit, or later when the job set reports Failed or Completed. The firmware info is
 * read once at construction and exposed, together with the settings, for display.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Formatters;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    /// <summary>
    /// Batch job that reflash the firmware of connected devices.
    /// </summary>
    public class ReflashBatchJob : BatchJobBase
    {
        private readonly INotificationService _notificationService;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly IFirmwareReflashDeviceSettings _config;
        private readonly ILocalizationService _localizationService;
        private readonly ProductsManagerService _productsManagerService;

        /// <summary>
        /// The family is the list of product types accepted on each connection; its products are
        /// also shown through FirmwareFamily.
        /// </summary>
        private readonly FirmwareFamily _firmwareFamily;
        private readonly FirmwareFile _firmwareFile;
        private readonly FirmwareInfo _firmwareInfo;

        public ReflashBatchJob(IFirmwareReflashDeviceSettings config, FirmwareFamily firmwareFamily, IJobService jobService,
                               IApplicationState applicationState, INotificationService notificationService,
                               IMessageBoxFactory messageBoxFactory, ILocalizationService localizationService,
                               ProductsManagerService productsManagerService)
                               : base(applicationState, jobService)
        {
            _config = config;
            _notificationService = notificationService;
            _messageBoxFactory = messageBoxFactory;
            _localizationService = localizationService;
            _productsManagerService = productsManagerService;

            _firmwareFamily = firmwareFamily;
            // FirmwareInfoVersion reports the info read here at construction, not a later reread
            // of the file.
            _firmwareFile = new FirmwareFile(_config.FilePath);
            _firmwareInfo = _firmwareFile.GetFirmwareInfo();
        }

        /// <summary>
        /// Translated product names of the family, joined with ", ".
        /// </summary>
        public string FirmwareFamily => _productsManagerService.GetProductsTranslation(_firmwareFamily.ProductsAsList, ", ");
        public bool KeepUserSettings => _config.KeepUserSettings;
        public bool ApplyDeepSleepModeAfterReflashForRdMode => _config.ApplyDeepSleepModeAfterReflashForRdMode;
        public string FirmwareInfoVersion => _firmwareInfo.FormattedString;

        protected override void ConfigureDefaultDisplayedParameters()
        {
            ResetDisplayedDevice();
        }

        protected override void UpdateAlreadyConnectedDeviceInfo(ParameterSet rd2sInfo)
        {
            SetDisplayedDeviceInformation(rd2sInfo);
        }

        protected override void OnRD2SConnected(ParameterSet rd2sInfo)
        {
            // Polling is paused before any check. Every return path below must call ResumePolling
            // itself, unless the job set was enqueued.
            SetDisplayedDeviceWithoutParameters();
            PausePolling();

            if (!_firmwareFamily.HasProductType(rd2sInfo.ProductType))
            {
                DeviceDescriptionFormatter rd2sDescription = new DeviceDescriptionFormatter(rd2sInfo, _localizationService);
                // The double-check flag is passed on to the warning dialog.
                _messageBoxFactory.CreateWarningIncompatibleDevice(rd2sDescription.GetDescription(), _applicationState.BatchDoubleCheckModeEnabled);
                IncompatibleDevices++;

                // No job set has been created at this point, so no status handler will resume
                // polling for this device.
                ResumePolling();
                return;
            }

            // The status handler is attached before the double-check prompt, so a job closed as
            // Aborted also reaches it.
            BatchFlashRD2SFirmwareJobSet flashRD2SFirmwareJobSet = new BatchFlashRD2SFirmwareJobSet(_config, _applicationState, rd2sInfo.DeviceId, _notificationService);
            flashRD2SFirmwareJobSet.StatusChanged += FlashRD2SFirmwareJobSet_StatusChanged;

            if (_applicationState.BatchDoubleCheckModeEnabled)
            {
                DeviceDescriptionFormatter rd2sDescription = new DeviceDescriptionFormatter(rd2sInfo, _localizationService);
                MessageBoxResult messageBoxResult = _messageBoxFactory.CreateConfirmDetectedDeviceYesNo(rd2sDescription.GetDescription());

                if (messageBoxResult == MessageBoxResult.No)
                {
                    CloseJob(flashRD2SFirmwareJobSet, JobStatus.Aborted);
                    // The handler ignores Aborted, so polling must be resumed here or it would
                    // stay paused.
                    ResumePolling();
                    return;
                }
            }

            if (!_firmwareFamily.HasProductType(rd2sInfo.ProductType))
            {
                IncompatibleDevices++;
                flashRD2SFirmwareJobSet.Details2 = "Warning.IncompatibleDevice";
                CloseJob(flashRD2SFirmwareJobSet, JobStatus.Failed);
                ResumePolling();
                return;
            }

            // Polling stays paused from here until the job set reports Failed or Completed.
            void enqueueJobSet()
            {
                // Dispatcher.Invoke runs this synchronously on the UI thread, so the job set is in
                // the queue once the branch below returns.
                _jobService.Enqueue(flashRD2SFirmwareJobSet);
            }

            // Executes jobset enqueuement on UI thread
            if (Application.Current.Dispatcher.CheckAccess())
            {
                // Dispatcher is on UI thread
                enqueueJobSet();
            }
            else
            {
                // Dispatcher is not on UI thread
                Application.Current.Dispatcher.Invoke(enqueueJobSet);
            }

            // Polling is resumed in FlashRD2SFirmwareJobSet_StatusChanged method, when the job is done.
        }

        /// <summary>
        /// Only clears the displayed device; polling and any running job set are left as they are.
        /// </summary>
        protected override void OnRD2SDisconnected(ParameterSet rd2sInfo)
        {
            ResetDisplayedDevice();
        }

        protected override void ResetDisplayedDevice()
        {
            SetDisplayedDeviceAsEmpty();
        }

        /// <summary>
        /// Only Failed and Completed are treated as final; other statuses leave the subscription
        /// and the paused polling untouched.
        /// </summary>
        private void FlashRD2SFirmwareJobSet_StatusChanged(object sender, JobStatus e)
        {
            // A sender that is not a JobSet is ignored, and the subscription stays in place.
            if (!(sender is JobSet set))
            {
                return;
            }

            if (e == JobStatus.Failed)
            {
                // _currentRD2SInfo is the device info held when the status arrives, not the
                // rd2sInfo captured at connection.
                OnRD2SOperationFailed(_currentRD2SInfo);
            }

            if (e == JobStatus.Completed)
            {
                OnRD2SOperationSucceeded(_currentRD2SInfo);
            }

            if (e == JobStatus.Failed || e == JobStatus.Completed)
            {
                // Unsubscribe to JobSet status changes.
                set.StatusChanged -= FlashRD2SFirmwareJobSet_StatusChanged;

                // Pause might have been requested during job set execution.
                ResumePolling();
            }
        }
    }
}
