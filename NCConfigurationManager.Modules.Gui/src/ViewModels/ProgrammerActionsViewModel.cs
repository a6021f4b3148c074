/*
 * Drives the device-facing actions of an RD2S programmer: scanning for nearby devices, reading,
 * writing and resetting parameters, and flashing firmware to the programmer or a device. Each
 * action builds a job set and queues it on IJobService. Enabled states come from the shared
 * IApplicationState, whose PropertyChanged events are re-raised here so that Prism's
 * ObservesProperty re-queries CanExecute. When a scan reports a selected device, the handler
 * stores an info parameter set carrying that device's id. Later read, write and device-flash jobs
 * take their target id from that set.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Gui.Views;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Commands;
using Prism.Mvvm;
using System.Windows;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ProgrammerActionsViewModel : BindableBase
    {
        public ProgrammerActionsViewModel(IApplicationState applicationState, INearbyDevices nearbyDevices, 
            IApplicationCommands applicationCommands, INotificationService notificationService,
            IWindowFactory windowFactory, IJobService jobService)
        {
            // The state is assigned through the property setter, so its PropertyChanged is wired
            // before the commands below start observing properties.
            ApplicationState = applicationState;
            _nearbyDevices = nearbyDevices;
            _notificationService = notificationService;
            _windowFactory = windowFactory;
            _jobService = jobService;

            // ObservesProperty re-queries CanScan whenever one of these names is raised on this
            // view model.
            _scanCommand = new DelegateCommand(() => { OnScan(); }, CanScan);
            _scanCommand.ObservesProperty(() => RD2SProgrammer);
            _scanCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _scanCommand.ObservesProperty(() => BatchModeEnabled);

            _readCommand = new DelegateCommand(() => { OnRead(); }, CanRead);
            _readCommand.ObservesProperty(() => RD2SProgrammer);
            _readCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _readCommand.ObservesProperty(() => BatchModeEnabled);
            
            _writeCommand = new DelegateCommand(() => { OnWrite(); }, CanWrite);
            _writeCommand.ObservesProperty(() => RD2SProgrammer);
            _writeCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _writeCommand.ObservesProperty(() => ParameterSet);
            _writeCommand.ObservesProperty(() => BatchModeEnabled);
            
            // Reset stays enabled in batch mode when the current batch job is a write job, unlike
            // read and write, which need batch mode off.
            _resetCommand = new DelegateCommand(() => { OnSetDefaultParameters(); }, CanSetDefaultParameters);
            _resetCommand.ObservesProperty(() => RD2SProgrammer);
            _resetCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _resetCommand.ObservesProperty(() => ParameterSet);
            _resetCommand.ObservesProperty(() => BatchModeEnabled);
            
            _openFlashFirmwareWindowCommand = new DelegateCommand(() => { OnOpenFlashFirmwareWindow(); }, CanOpenFlashFirmwareWindow);
            _openFlashFirmwareWindowCommand.ObservesProperty(() => RD2SProgrammer);
            _openFlashFirmwareWindowCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _openFlashFirmwareWindowCommand.ObservesProperty(() => BatchModeEnabled);

            // Scan is not registered with the shared application commands, so it is reached
            // through ScanCommand.
            applicationCommands.ReadInfoAndParameters.RegisterCommand(_readCommand);
            applicationCommands.WriteParameters.RegisterCommand(_writeCommand);
            applicationCommands.ResetParameters.RegisterCommand(_resetCommand);
            applicationCommands.OpenFlashFirmwareWindow.RegisterCommand(_openFlashFirmwareWindowCommand);
        }

        public ICommand ScanCommand
        {
            get { return _scanCommand; }
        }

        public ICommand ReadCommand
        {
            get { return _readCommand; }
        }

        public ICommand ResetCommand
        {
            get { return _resetCommand; }
        }

        public ICommand WriteCommand
        {
            get { return _writeCommand; }
        }

        public ICommand OpenFlashFirmwareWindowCommand
        {
            get { return _openFlashFirmwareWindowCommand; }
        }

        public IApplicationState ApplicationState
        {
            get { return _applicationState; }
            // The subscription moves from the old state to the new one, so only the current state
            // drives notifications.
            set
            {
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
                }

                _applicationState = value;

                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                }
            }
        }

        public IRD2SProgrammer RD2SProgrammer
        {
            get { return ApplicationState.RD2SProgrammer; }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.RD2SProgrammer = value;
                }
            }
        }

        public ParameterSet ParameterSet
        {
            get { return ApplicationState.ParameterSet; }
        }

        public ApplicationMode ApplicationMode
        {
            get { return ApplicationState.ApplicationMode; }
        }

        public bool IsProgrammerActionInProgress
        {
            get { return ApplicationState.IsProgrammerActionInProgress; }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.IsProgrammerActionInProgress = value;
                }
            }
        }

        public bool ParameterNumberModeEnabled
        {
            get { return ApplicationState.ParameterNumberModeEnabled; }
        }

        public bool BatchModeEnabled
        {
            get { return ApplicationState.BatchModeEnabled; }
        }

        /// <summary>
        /// The pass-through properties have no notifying setters of their own, so this handler
        /// supplies their notifications. For example, IsProgrammerActionInProgress becoming true on
        /// the state raises it here and disables every command that observes it. Unlisted names,
        /// such as ParameterNumberModeEnabled, are not forwarded.
        /// </summary>
        private void ApplicationState_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(RD2SProgrammer))
            {
                RaisePropertyChanged(nameof(RD2SProgrammer));
            }
            else if (e.PropertyName == nameof(IsProgrammerActionInProgress))
            {
                RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
            }
            else if (e.PropertyName == nameof(ParameterSet))
            {
                RaisePropertyChanged(nameof(ParameterSet));
            }
            else if (e.PropertyName == nameof(ApplicationMode))
            {
                RaisePropertyChanged(nameof(ApplicationMode));
            }
            else if (e.PropertyName == nameof(BatchModeEnabled))
            {
                RaisePropertyChanged(nameof(BatchModeEnabled));
            }
        }

        /// <summary>
        /// Scanning runs in two stages: the scan job is queued, and the handler subscribed below
        /// runs when it raises OnDeviceSelected, setting up state for that device and queuing a
        /// read.
        /// </summary>
        private void OnScan()
        {
            var job = new ScanRD2SDevicesJobSet(_applicationState, _nearbyDevices, _windowFactory, _notificationService);
            job.OnDeviceSelected += (IDevice device) =>
            {
                // The definition set is read when a device is selected, not when the scan starts,
                // so it reflects the state at that moment.
                ParameterDefinitionSet parameterDefinitionSet = _applicationState.ParameterDefinitionSet;

                // Each factory call's result is kept and passed to the next, building an info set
                // that carries both the device id and the product type.
                var parameterSet = ParameterSetFactory.GetDeviceInfoParameterSet(parameterDefinitionSet);
                parameterSet = ParameterSetFactory.WithId(parameterSet, device.Id);
                parameterSet = ParameterSetFactory.WithProductType(parameterSet, device.ProductType);
                // GetCurrentDeviceId reads this stored set, so later read, write and device
                // firmware jobs target this device.
                _applicationState.InfoParameterSet = parameterSet;

                // The follow-up read uses device.Id directly rather than reading it back from the
                // stored set.
                var readJob = new ReadRD2SParametersJobSet(_applicationState, device.Id, _notificationService);
                _jobService.Enqueue(readJob);
            };
            _jobService.Enqueue(job);
        }

        /// <summary>
        /// Scanning needs a present, idle programmer outside batch mode; a loaded parameter set is
        /// not required.
        /// </summary>
        private bool CanScan()
        {
            return RD2SProgrammer != null && !IsProgrammerActionInProgress && !BatchModeEnabled;
        }

        /// <summary>
        /// This dereferences InfoParameterSet, so it expects a device to have been selected by a
        /// scan beforehand.
        /// </summary>
        private uint GetCurrentDeviceId()
        {
            return _applicationState.InfoParameterSet.DeviceId;
        }

        /// <summary>
        /// Execute can run without CanRead being consulted, so the in-progress flag is checked
        /// again here.
        /// </summary>
        private void OnRead()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            // The ProgrammerActionHelper is disposed as soon as the using block ends, so its scope
            // covers only creating and enqueuing the job.
            using (new ProgrammerActionHelper(_applicationState))
            {
                var job = new ReadRD2SParametersJobSet(_applicationState, GetCurrentDeviceId(), _notificationService);
                _jobService.Enqueue(job);
            }
        }

        private void OnWrite()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {
                var job = new WriteRD2SParametersJobSet(_applicationState, GetCurrentDeviceId(), _notificationService);
                _jobService.Enqueue(job);
            }
        }

        private void OnSetDefaultParameters()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {
                // Reset is built without a device id, unlike read and write.
                var job = new ResetRD2SParametersJobSet(_applicationState, _notificationService);
                _jobService.Enqueue(job);
            }
        }

        private bool IsProgrammerReady()
        {
            return RD2SProgrammer != null && !IsProgrammerActionInProgress;
        }

        private bool IsDeviceConnected()
        {
            return IsProgrammerReady() && ParameterSet != null && !BatchModeEnabled;
        }

        /// <summary>
        /// This is true only in batch mode with a WriteBatchJob current; in this class, only the
        /// reset predicate uses it.
        /// </summary>
        private bool IsBatchWriteEnabled()
        {
            return IsProgrammerReady() && ParameterSet != null && BatchModeEnabled
                 && ApplicationState.CurrentBatchJob is WriteBatchJob;
        }
                
        private bool CanRead()
        {
            return IsDeviceConnected();
        }

        private bool CanWrite()
        {
            return IsDeviceConnected();
        }

        /// <summary>
        /// Example: batch mode on, an idle programmer, a loaded parameter set and a WriteBatchJob
        /// current make IsDeviceConnected false but IsBatchWriteEnabled true, so reset is enabled
        /// while read and write are not.
        /// </summary>
        private bool CanSetDefaultParameters()
        {
            return IsDeviceConnected() || IsBatchWriteEnabled();
        }

        private void OnOpenFlashFirmwareWindow()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            // ShowDialog blocks until the flash window closes, and its Result is read afterwards
            // to decide which job to queue.
            var flashFirmwareWindow = _windowFactory.CreateFlashFirmwareWindow();
            flashFirmwareWindow.Owner = Application.Current.MainWindow;
            flashFirmwareWindow.ShowDialog();

            // A null Result means no flash request came back, so nothing is queued.
            if (flashFirmwareWindow.Result == null)
            {
                return;
            }

            if (flashFirmwareWindow.Result.FlashType == FirmwareFlashType.Programmer)
            {
                var job = new FlashProgrammerFirmwareJobSet(flashFirmwareWindow.Result, _applicationState, _notificationService);
                _jobService.Enqueue(job);
            }
            else if (flashFirmwareWindow.Result.FlashType == FirmwareFlashType.Device)
            {
                // Device flashing targets the device stored by the last scan, through
                // GetCurrentDeviceId, while programmer flashing takes no id. Any other FlashType
                // queues nothing.
                var job = new FlashRD2SFirmwareJobSet(flashFirmwareWindow.Result, _applicationState, GetCurrentDeviceId(), _notificationService);
                _jobService.Enqueue(job);
            }
        }

        private bool CanOpenFlashFirmwareWindow()
        {
            return RD2SProgrammer != null && !IsProgrammerActionInProgress && !BatchModeEnabled;
        }
        

        /// <summary>
        /// This field is replaced by the ApplicationState setter, so it is not readonly.
        /// </summary>
        private IApplicationState _applicationState;
        private readonly INearbyDevices _nearbyDevices;
        private readonly INotificationService _notificationService;
        private readonly IWindowFactory _windowFactory;
        private readonly IJobService _jobService;
        private readonly DelegateCommand _scanCommand;
        private readonly DelegateCommand _readCommand;
        private readonly DelegateCommand _writeCommand;
        private readonly DelegateCommand _resetCommand;
        private readonly DelegateCommand _openFlashFirmwareWindowCommand;
    }
}
