/*
 * Backs the batch-job controls with four Prism DelegateCommands: toggle batch mode, toggle the
 * double-check mode, and start or stop the current batch job. The commands do no work themselves;
 * each builds a job set around the shared IApplicationState and queues it on IJobService. Whether
 * a command can run depends on state values that this view model mirrors as its own properties.
 * The state's PropertyChanged events are re-raised under those names, so each command's
 * ObservesProperty hooks re-query CanExecute. The toggle command is also registered with the
 * application-wide command set.
 */
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Gui.Views;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Commands;
using Prism.Mvvm;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class BatchJobActionsViewModel : BindableBase
    {
        private IApplicationState _applicationState;
        private IWindowFactory _windowFactory;     
        private IBatchJobFactory _batchJobFactory;
        private IJobService _jobService;
        private readonly ProductsManagerService _productsManagerService;
        private DelegateCommand _toggleBatchModeCommand;
        private DelegateCommand _toggleBatchDoubleCheckModeCommand;
        private DelegateCommand _startBatchJobCommand;
        private DelegateCommand _stopBatchJobCommand;


        public BatchJobActionsViewModel(IApplicationState applicationState, IApplicationCommands applicationCommands, IWindowFactory windowFactory, IBatchJobFactory batchJobFactory, IJobService jobService, ProductsManagerService productsManagerService)
        {
            // Assigned through the property setter so the state's PropertyChanged handler gets
            // attached.
            ApplicationState = applicationState;
            _windowFactory = windowFactory;
            _batchJobFactory = batchJobFactory;
            _jobService = jobService;
            _productsManagerService = productsManagerService;

            // ObservesProperty makes Prism re-evaluate CanExecute whenever the named property
            // changes on this view model. For example, when the state raises
            // IsProgrammerActionInProgress, the handler below re-raises it here and the toggle's
            // enabled state is recomputed.
            _toggleBatchModeCommand = new DelegateCommand(() => { OnToggleBatchMode(); }, CanToggleBatchMode);
            _toggleBatchModeCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _toggleBatchModeCommand.ObservesProperty(() => RD2SProgrammer);
            _toggleBatchDoubleCheckModeCommand = new DelegateCommand(() => { OnToggleBatchDoubleCheckMode(); }, CanToggleBatchDoubleCheckMode);
            _toggleBatchDoubleCheckModeCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _toggleBatchDoubleCheckModeCommand.ObservesProperty(() => RD2SProgrammer);
            // A chained expression is watched at each level: both a replacement of CurrentBatchJob
            // and the job itself raising IsRunning trigger re-evaluation.
            _toggleBatchDoubleCheckModeCommand.ObservesProperty(() => CurrentBatchJob.IsRunning);
            _startBatchJobCommand = new DelegateCommand(() => { OnStartBatchJob(); }, CanStartBatchJob);
            _startBatchJobCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _startBatchJobCommand.ObservesProperty(() => CurrentBatchJob);
            _startBatchJobCommand.ObservesProperty(() => CurrentBatchJob.IsRunning);
            _stopBatchJobCommand = new DelegateCommand(() => { OnStopBatchJob(); }, CanStopBatchJob);
            _stopBatchJobCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _stopBatchJobCommand.ObservesProperty(() => CurrentBatchJob);
            _stopBatchJobCommand.ObservesProperty(() => CurrentBatchJob.IsRunning);

            // Registering with the shared ToggleBatchMode command means the toggle can be reached
            // through applicationCommands as well as through ToggleBatchModeCommand.
            applicationCommands.ToggleBatchMode.RegisterCommand(_toggleBatchModeCommand);
        }


        public ICommand ToggleBatchModeCommand
        {
            get
            {
                return _toggleBatchModeCommand;
            }
        }
        /// <summary>
        /// The double-check toggle command is exposed under this name.
        /// </summary>
        public ICommand ToggleConfirmationModeCommand
        {
            get
            {
                return _toggleBatchDoubleCheckModeCommand;
            }
        }
        public ICommand StartBatchJobCommand
        {
            get
            {
                return _startBatchJobCommand;
            }
        }
        public ICommand StopBatchJobCommand
        {
            get
            {
                return _stopBatchJobCommand;
            }
        }
        /// <summary>
        /// The read-through properties below give the commands names on this view model to observe;
        /// each reads the current value from ApplicationState.
        /// </summary>
        public bool IsProgrammerActionInProgress
        {
            get
            {
                return ApplicationState.IsProgrammerActionInProgress;
            }
        }
        public IBatchJob CurrentBatchJob
        {
            get
            {
                return ApplicationState.CurrentBatchJob;
            }
        }
        public bool BatchModeEnabled
        {
            get
            {
                return ApplicationState.BatchModeEnabled;
            }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.BatchModeEnabled = value;
                }
            }
        }
        public bool BatchDoubleCheckModeEnabled
        {
            get
            {
                return ApplicationState.BatchDoubleCheckModeEnabled;
            }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.BatchDoubleCheckModeEnabled = value;
                }
            }
        }
        public IRD2SProgrammer RD2SProgrammer
        {
            get
            {
                return ApplicationState.RD2SProgrammer;
            }
        }
        
        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }

            set
            {
                if (_applicationState != null)
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;

                _applicationState = value;

                if (_applicationState != null)
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
            }
        }

        /// <summary>
        /// This forwarding is what drives the commands. Without the CurrentBatchJob and
        /// RD2SProgrammer cases, creating a job or attaching a programmer would leave the buttons
        /// in their old enabled state.
        /// </summary>
        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IApplicationState.IsProgrammerActionInProgress))
            {
                RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
            }
            else if (e.PropertyName == nameof(IApplicationState.BatchModeEnabled))
            {
                RaisePropertyChanged(nameof(BatchModeEnabled));
            }
            else if (e.PropertyName == nameof(IApplicationState.BatchDoubleCheckModeEnabled))
            {
                RaisePropertyChanged(nameof(BatchDoubleCheckModeEnabled));
            }
            else if (e.PropertyName == nameof(IApplicationState.CurrentBatchJob))
            {
                RaisePropertyChanged(nameof(CurrentBatchJob));
            }
            else if (e.PropertyName == nameof(IApplicationState.RD2SProgrammer))
            {
                RaisePropertyChanged(nameof(RD2SProgrammer));
            }  
        }

        /// <summary>
        /// Turning batch mode off queues a job set with null as its third argument. Turning it on
        /// first shows the batch-job creation dialog, which is owned by the main window and shown
        /// modally over it, and then passes the dialog's Result into the job set.
        /// </summary>
        private void OnToggleBatchMode()
        {
            ToggleBatchModeJobSet jobSet = null;
            if (BatchModeEnabled)
            {
                jobSet = new ToggleBatchModeJobSet(_applicationState, _batchJobFactory, null, _productsManagerService);
            }
            else
            {
                var window = _windowFactory.CreateBatchJobCreationWindow();
                window.Owner = Application.Current.MainWindow;
                window.ShowDialog();

                // When the dialog produces no Result, no job set is built and jobSet stays null.
                if (window.Result != null)
                {
                    jobSet = new ToggleBatchModeJobSet(_applicationState, _batchJobFactory, window.Result, _productsManagerService);
                }
            }

            _jobService.Enqueue(jobSet);
        }
        /// <summary>
        /// Toggling needs an attached programmer and no programmer action in progress.
        /// </summary>
        private bool CanToggleBatchMode()
        {
            return RD2SProgrammer != null && !IsProgrammerActionInProgress;
        }

        private void OnToggleBatchDoubleCheckMode()
        {
            var jobSet = new ToggleBatchDoubleCheckModeJobSet(_applicationState);
            _jobService.Enqueue(jobSet);
        }
        /// <summary>
        /// Uses the same condition as starting a job: a batch job exists and is idle.
        /// </summary>
        private bool CanToggleBatchDoubleCheckMode()
        {
            return !IsProgrammerActionInProgress && CurrentBatchJob != null && !CurrentBatchJob.IsRunning;
        }

        private void OnStartBatchJob()
        {
            var jobSet = new StartBatchJobJobSet(_applicationState);
            _jobService.Enqueue(jobSet);
        }
        private bool CanStartBatchJob()
        {
            return !IsProgrammerActionInProgress && CurrentBatchJob != null && !CurrentBatchJob.IsRunning;
        }

        private void OnStopBatchJob()
        {
            var jobSet = new StopBatchJobJobSet(_applicationState);
            _jobService.Enqueue(jobSet);
        }
        /// <summary>
        /// Start requires IsRunning to be false and stop requires it to be true, so for a given job
        /// at most one of the two is enabled. With no current job, neither is.
        /// </summary>
        private bool CanStopBatchJob()
        {
            return !IsProgrammerActionInProgress && CurrentBatchJob != null && CurrentBatchJob.IsRunning;
        }
	}
}
