/*
 * Backs an action log view with a command that empties the job service's job-set history. The
 * command is enabled only while a job service is set and no programmer action is running. The view
 * model listens to the application state's PropertyChanged and re-raises ApplicationMode and
 * IsProgrammerActionInProgress under its own property names. That forwarded notification is what
 * lets the command refresh its enabled state.
 */
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Commands;
using Prism.Mvvm;
using System.ComponentModel;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ActionLogsViewModel : BindableBase
    {
        private IJobService _jobService;
        private IApplicationState _applicationState;

        private DelegateCommand _clearActionLogCommand;
        public ActionLogsViewModel(IJobService jobService, IApplicationState applicationState)
        {
            ApplicationState = applicationState;
            JobService = jobService;
            _clearActionLogCommand
                = new DelegateCommand(() => OnClear(),
                                      () => CanClear());
            // ObservesProperty re-evaluates CanClear when this view model raises
            // IsProgrammerActionInProgress, and that is raised only from
            // ApplicationState_PropertyChanged below.
            _clearActionLogCommand.ObservesProperty(() => IsProgrammerActionInProgress);
        }

        public bool IsProgrammerActionInProgress => ApplicationState.IsProgrammerActionInProgress;

        public ICommand ClearActionLogCommand => _clearActionLogCommand;

        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }
            // Moves the PropertyChanged subscription from the old state to the new one, so a
            // replaced state stops driving this view model; assigning null leaves nothing
            // subscribed. No change notification is raised for the property itself.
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

        public IJobService JobService
        {
            get => _jobService; set => SetProperty(ref _jobService, value);
        }

        public ApplicationMode ApplicationMode
        {
            get
            {
                // Falls back to User when no state has been assigned.
                if (ApplicationState == null)
                {
                    return NCConfigurationManager.Modules.Gui.Models.ApplicationMode.User;
                }

                return ApplicationState.ApplicationMode;
            }
        }

        private void OnClear()
        {
            // Reached through the command only after CanClear has required a job service.
            _jobService.JobSetHistory.Clear();
        }

        private bool CanClear()
        {
            // The job service is checked first, so the state is read only when a service exists.
            return _jobService != null && IsProgrammerActionInProgress == false;
        }

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Because both sides use nameof on the same member names, the re-raised names match
            // this class's own ApplicationMode and IsProgrammerActionInProgress properties, which
            // bindings and ObservesProperty listen for.
            if (e.PropertyName == nameof(ApplicationState.ApplicationMode))
            {
                RaisePropertyChanged(nameof(ApplicationState.ApplicationMode));
            }
            else if (e.PropertyName == nameof(ApplicationState.IsProgrammerActionInProgress))
            {
                RaisePropertyChanged(nameof(ApplicationState.IsProgrammerActionInProgress));
            }
        }
    }
}
