/*
 * Mirrors two values of the shared application state: whether a programmer action is in progress,
 * and the current batch job. It turns the state's change events for them into this object's own
 * notifications, so bindings refresh.
 */
using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Localization.Models;
using Prism.Mvvm;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class MainViewModel : BindableBase
    {
        private IApplicationState _applicationState;

        public MainViewModel(IApplicationState applicationState)
        {
            ApplicationState = applicationState;
        }

        #region Properties

        public IApplicationState ApplicationState
        {
            get => _applicationState;
            // Moves the handler from the old state to the new one, so only the current state
            // drives this object's notifications.
            set
            {
                // Unregister from current
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
                }

                _applicationState = value;

                // Register to new
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Both read-through properties need ApplicationState to be non-null, because neither
        /// checks it.
        /// </summary>
        public bool IsProgrammerActionInProgress => ApplicationState.IsProgrammerActionInProgress;

        public Models.BatchJobs.IBatchJob CurrentBatchJob => ApplicationState.CurrentBatchJob;

        #endregion

        #region Private Methods

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Returns after the first match; any other state property raises nothing here.
            if(e.PropertyName == nameof(ApplicationState.IsProgrammerActionInProgress))
            {
                RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
                return;
            }
            if (e.PropertyName == nameof(ApplicationState.CurrentBatchJob))
            {
                RaisePropertyChanged(nameof(CurrentBatchJob));
            }
        }

        #endregion
    }
}
