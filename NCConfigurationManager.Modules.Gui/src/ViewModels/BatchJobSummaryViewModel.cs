/*
 * Exposes the shared application state's current batch job for binding. It re-raises change
 * notification for that job whenever the state reports that its CurrentBatchJob changed.
 */
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Mvvm;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class BatchJobSummaryViewModel : BindableBase
    {
        private IApplicationState _applicationState;

        public BatchJobSummaryViewModel( IApplicationState applicationState)
        {
            ApplicationState = applicationState;
 
        }

        /// <summary>
        /// Null while no application state is set, because of the null-conditional access.
        /// </summary>
        public Models.BatchJobs.IBatchJob CurrentBatchJob => ApplicationState?.CurrentBatchJob;
        public IApplicationState ApplicationState
        {
            get => _applicationState;
            // The handler is detached from the old state before it is attached to the new one, so
            // a replaced state no longer calls this instance.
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

        #region Private Methods

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other state properties are ignored.
            if (e.PropertyName == nameof(ApplicationState.CurrentBatchJob))
            {
                RaisePropertyChanged(nameof(CurrentBatchJob));
            }
        }

        #endregion
    }
}
