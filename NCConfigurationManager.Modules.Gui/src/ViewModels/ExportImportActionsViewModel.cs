/*
 * Exposes import, export and view commands for RD2S parameter files, and queues a job on
 * IJobService when one runs. Whether each command is enabled is worked out from the shared
 * IApplicationState. The state's PropertyChanged events are re-raised under this view model's
 * pass-through property names, and that is what lets Prism's ObservesProperty re-query CanExecute.
 * The three commands are also registered with the shared application commands.
 */
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Commands;
using Prism.Mvvm;
using System.Windows;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ExportImportActionsViewModel : BindableBase
    {
        /// <summary>
        /// ApplicationState is assigned through its property setter rather than the field, so the
        /// PropertyChanged subscription exists before any command below starts observing
        /// properties.
        /// </summary>
        public ExportImportActionsViewModel(IApplicationState applicationState, IApplicationCommands applicationCommands,
            ILocalizationService localizationService, IExportImportService exportImportService,
            IWindowFactory windowFactory, INotificationService notificationService,
            IJobService jobService, IFileNameWindowSelection filenameWindowSelection)
        {
            _filenameWindowSelection = filenameWindowSelection;
            ApplicationState = applicationState;
            _localizationService = localizationService;
            _notificationService = notificationService;
            _exportImportService = exportImportService;
            _jobService = jobService;
            _windowFactory = windowFactory;


            // ObservesProperty makes Prism re-query CanImport whenever one of these names is
            // raised on this view model. The pass-through properties raise nothing themselves, so
            // those notifications come from ApplicationState_PropertyChanged.
            _importCommand = new DelegateCommand(() => { OnImport(); }, CanImport);
            _importCommand.ObservesProperty(() => RD2SProgrammer);
            _importCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _importCommand.ObservesProperty(() => ParameterSet);
            _importCommand.ObservesProperty(() => BatchModeEnabled);
            // A chained expression observes ApplicationState on this view model and
            // CurrentBatchJob on the state object, so switching the batch job re-evaluates the
            // write-batch branch of CanImport.
            _importCommand.ObservesProperty(() => ApplicationState.CurrentBatchJob);

            _exportCommand = new DelegateCommand(() => { OnExport(); }, CanExport);
            _exportCommand.ObservesProperty(() => RD2SProgrammer);
            _exportCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _exportCommand.ObservesProperty(() => ParameterSet);
            _exportCommand.ObservesProperty(() => BatchModeEnabled);
            _exportCommand.ObservesProperty(() => ApplicationState.CurrentBatchJob);

            // CanView needs only a present, idle programmer, so viewing a file is possible without
            // a loaded parameter set or a particular batch job.
            _viewCommand = new DelegateCommand(() => { OnView(); }, CanView);
            _viewCommand.ObservesProperty(() => RD2SProgrammer);
            _viewCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _viewCommand.ObservesProperty(() => ParameterSet);
            _viewCommand.ObservesProperty(() => BatchModeEnabled);

            // Registering the local commands ties them into the application-wide Import, Export
            // and View parameter commands.
            applicationCommands.ImportParameters.RegisterCommand(_importCommand);
            applicationCommands.ExportParameters.RegisterCommand(_exportCommand);
            applicationCommands.ViewParameters.RegisterCommand(_viewCommand);
        }

        public ICommand ImportCommand
        {
            get { return _importCommand; }
        }

        public ICommand ExportCommand
        {
            get { return _exportCommand; }
        }

        public ICommand ViewCommand
        {
            get { return _viewCommand; }
        }

        public IApplicationState ApplicationState
        {
            get { return _applicationState; }
            // The handler is detached from the old state before the swap, so a replaced state
            // object stops driving this view model's notifications and command refreshes.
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

        public Common.Models.Parameters.ParameterSet ParameterSet
        {
            get { return ApplicationState.ParameterSet; }
        }

        /// <summary>
        /// Each branch relies on the view model property having the same name as the state
        /// property. For example, a change of RD2SProgrammer on the state raises RD2SProgrammer
        /// here, which re-queries all three commands. Names that are not listed are ignored.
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
            else if (e.PropertyName == "ApplicationMode")
            {
                RaisePropertyChanged("ApplicationMode");
            }
            else if (e.PropertyName == nameof(BatchModeEnabled))
            {
                RaisePropertyChanged(nameof(BatchModeEnabled));
            }
        }

        private void OnImport()
        {
            // Execute can be called without CanImport being consulted, so the in-progress flag is
            // checked again, and a request made while a programmer action runs is dropped.
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            // The job is given the state and the services, including the file name selection, and
            // is queued.
            var job = new ImportRD2SParametersJobSet(_applicationState, _exportImportService, _notificationService, _filenameWindowSelection);
            _jobService.Enqueue(job);
        }

        private void OnExport()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            var job = new ExportRD2SParametersJobSet(_applicationState, _exportImportService, _notificationService, _filenameWindowSelection);
            _jobService.Enqueue(job);
        }

        private void OnView()
        {
            if (IsProgrammerActionInProgress)
            {
                return;
            }

            var job = new OpenReadOnlyViewerRD2SParametersJobSet(_applicationState, _exportImportService,
                _windowFactory, _notificationService, _filenameWindowSelection);
            _jobService.Enqueue(job);
        }

        private bool IsProgrammerActionInProgress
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

        private bool BatchModeEnabled
        {
            get { return ApplicationState.BatchModeEnabled; }
        }

        private bool CanExport()
        {
            return DefaultConditionsForImportExport();
        }

        private bool CanImport()
        {
            return DefaultConditionsForImportExport();
        }

        private bool CanView()
        {
            return IsProgrammerReady();
        }

        /// <summary>
        /// This is the base gate shared by all three commands: a programmer object exists and no
        /// programmer action is running.
        /// </summary>
        private bool IsProgrammerReady()
        {
            return RD2SProgrammer != null && !IsProgrammerActionInProgress;
        }

        /// <summary>
        /// This is the non-batch case: the programmer is ready, a parameter set is loaded and batch
        /// mode is off.
        /// </summary>
        private bool IsDeviceConnected()
        {
            return IsProgrammerReady() && ParameterSet != null && !BatchModeEnabled;
        }

        /// <summary>
        /// This is the batch case: the same readiness and parameter set, but batch mode is on and
        /// the current batch job is a WriteBatchJob. Any other job type, or a null job, fails the
        /// type test.
        /// </summary>
        private bool IsBatchWriteEnabled()
        {
            return IsProgrammerReady() && ParameterSet != null && BatchModeEnabled
                 && ApplicationState.CurrentBatchJob is WriteBatchJob;
        }

        /// <summary>
        /// Example: a present, idle programmer, a loaded ParameterSet, batch mode on and a
        /// WriteBatchJob current make IsDeviceConnected false and IsBatchWriteEnabled true, so
        /// import and export are enabled. With another batch job, both branches fail.
        /// </summary>
        private bool DefaultConditionsForImportExport()
        {
            return IsDeviceConnected() || IsBatchWriteEnabled();
        }
                

        /// <summary>
        /// This field is not readonly because the ApplicationState setter replaces it and moves the
        /// event subscription with it.
        /// </summary>
        private IApplicationState _applicationState;

        private readonly ILocalizationService _localizationService;
        private readonly INotificationService _notificationService;
        private readonly IExportImportService _exportImportService;
        private readonly IJobService _jobService;
        private readonly IWindowFactory _windowFactory;
        private readonly IFileNameWindowSelection _filenameWindowSelection;
        private readonly DelegateCommand _importCommand;
        private readonly DelegateCommand _exportCommand;
        private readonly DelegateCommand _viewCommand;
    }
}
