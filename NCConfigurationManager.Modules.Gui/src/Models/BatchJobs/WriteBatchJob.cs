/*
 * Batch job that, for each newly detected RD2S device, pauses polling and builds a
 * WriteRD2SParametersJobSet for that device's id. A device is rejected when it reports a product
 * type other than the configured one, unless it reports None. In double-check mode the user must
 * also confirm the device. Accepted job sets are enqueued on the UI thread. Polling resumes only
 * when the job set reports Completed or Failed, and that same handler updates the success and
 * failure counters.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Formatters;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    public class WriteBatchJob : BatchJobBase
    {
        private readonly INotificationService _notificationService;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly ILocalizationService _localizationService;

        public WriteBatchJob(ProductType productType, IJobService jobService, IApplicationState applicationState,
            INotificationService notificationService, IMessageBoxFactory messageBoxFactory,
            ILocalizationService localizationService) : base(applicationState, jobService)
        {
            ProductType = productType;
            _notificationService = notificationService;
            _messageBoxFactory = messageBoxFactory;
            _localizationService = localizationService;
            // Defaults are set here instead of in ConfigureDefaultDisplayedParameters, because the
            // base constructor calls that method before ProductType is assigned.
            InitializeDefaultDisplayedDeviceInfoParameters(ProductType.Value, _applicationState.ParameterDefinitionSet);
        }

        public ProductType ProductType { get; }

        protected override void ConfigureDefaultDisplayedParameters()
        {
        }

        protected override void OnRD2SConnected(ParameterSet rd2sInfo)
        {
            SetDisplayedDeviceInformation(rd2sInfo);
            // Polling stays paused from here until a branch below resumes it or the enqueued job
            // finishes.
            PausePolling();

            // A device reporting None is treated as compatible. For a mismatch, only a warning is
            // shown and the counter is raised. No job set exists yet, so nothing is logged.
            if (rd2sInfo.ProductType != ProductsEnum.None && rd2sInfo.ProductType != ProductType.Value)
            {
                var formatter = new DeviceDescriptionFormatter(rd2sInfo, _localizationService);
                _messageBoxFactory.CreateWarningIncompatibleDevice(formatter.GetDescription(), _applicationState.BatchDoubleCheckModeEnabled);
                ++IncompatibleDevices;
                ResumePolling();
                return;
            }

            // The job set's constructor already adds its jobs, and subscribing here lets the
            // handler below resume polling when the set finishes.
            var writeJobSet = new WriteRD2SParametersJobSet(_applicationState, rd2sInfo.DeviceId, _notificationService);
            writeJobSet.StatusChanged += WriteJobSet_StatusChanged;

            if (_applicationState.BatchDoubleCheckModeEnabled)
            {
                var formatter = new DeviceDescriptionFormatter(rd2sInfo, _localizationService);
                var result = _messageBoxFactory.CreateConfirmDetectedDeviceYesNo(formatter.GetDescription());
                // The job set is already built, so declining still closes it as Aborted, and it
                // gets logged.
                if (result == MessageBoxResult.No)
                {
                    CloseJob(writeJobSet, JobStatus.Aborted);
                    ResumePolling();
                    return;

                }
            }

            if (rd2sInfo.ProductType != ProductsEnum.None && rd2sInfo.ProductType != ProductType.Value)
            {
                ++IncompatibleDevices;

                writeJobSet.Details2 = "Warning.IncompatibleDevice";
                CloseJob(writeJobSet, JobStatus.Failed);
                ResumePolling();
                return;
            }
            // Polling stays paused after this call. WriteJobSet_StatusChanged resumes it once the
            // set reaches Completed or Failed.
            RunAction(() => { _jobService.Enqueue(writeJobSet); });
        }

        protected override void OnRD2SDisconnected(ParameterSet rd2sInfo)
        {
            ResetDisplayedDevice();
        }

        protected override void UpdateAlreadyConnectedDeviceInfo(ParameterSet rd2sInfo)
        {
            // Only refreshes the shown info. No new write is started for a device that is still
            // connected.
            SetDisplayedDeviceInformation(rd2sInfo);
        }

        protected override void ResetDisplayedDevice()
        {
            var productDefinition = GetDefaultDeviceInformationForProduct(ProductType.Value, _applicationState.ParameterDefinitionSet);
            SetDisplayedDeviceInformation(productDefinition);
            // Clears the unsupported parameter names collected by the last write, so they are not
            // shown for the next device.
            _applicationState.UnsupportedWrittenParameters = null;
        }

        private void InitializeDefaultDisplayedDeviceInfoParameters(ProductsEnum productType,
            ParameterDefinitionSet definition)
        {
            ResetDisplayedDevice();
            // Displays the product's default parameter set with the configured product type
            // applied and the alternate id removed.
            var parameterSet = ParameterSetFactory.WithoutAlternateId(ParameterSetFactory.WithProductType(ParameterSetFactory.GetDefaultProductParameterSet(definition, productType), productType));
            SetDisplayedDeviceWithParameters(parameterSet);
        }

        private ParameterSet GetDefaultDeviceInformationForProduct(ProductsEnum productType, ParameterDefinitionSet definition)
        {
            return ParameterSetFactory.WithProductType(ParameterSetFactory.GetDeviceInfoParameterSet(definition), productType);
        }

        /// <summary>
        /// Counts the result against the device stored in _currentRD2SInfo when the status changes.
        /// A failure also disconnects that device, through OnRD2SOperationFailed.
        /// </summary>
        private void WriteJobSet_StatusChanged(object sender, JobStatus jobStatus)
        {
            var writeJobSet = sender as WriteRD2SParametersJobSet;

            if (writeJobSet == null)
            {
                return;
            }

            IncrementFailedOperationsIfFailed();

            IncrementSucceededOperationIfCompleted();

            // The handler removes itself on Completed or Failed, so a finished job set cannot be
            // counted twice. Other statuses change nothing.
            RestartPollingWhenFinished();

            // Local methods
            void IncrementSucceededOperationIfCompleted()
            {
                if (jobStatus == JobStatus.Completed)
                {
                    OnRD2SOperationSucceeded(_currentRD2SInfo);
                }
            }

            void IncrementFailedOperationsIfFailed()
            {
                if (jobStatus == JobStatus.Failed)
                {
                    OnRD2SOperationFailed(_currentRD2SInfo);
                }
            }

            void RestartPollingWhenFinished()
            {
                if (jobStatus == JobStatus.Failed || jobStatus == JobStatus.Completed)
                {
                    writeJobSet.StatusChanged -= WriteJobSet_StatusChanged;
                    ResumePolling();
                }
            }
        }
    }
}
