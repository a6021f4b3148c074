/*
 * Relays change notifications from the shared application state so a parameter description view
 * can react to mode and programmer-activity changes. The PropertyChanged subscription follows
 * whichever state is currently assigned, and assigning null unsubscribes from the old one.
 */
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Mvvm;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ParameterDescriptionView : BindableBase
    {
        private IApplicationState _applicationState;

        public ParameterDescriptionView(IApplicationState applicationState)
        {
            ApplicationState = applicationState;
        }

        /// <summary>
        /// Computed on each read; bindings learn of changes only through the notification forwarded
        /// in ApplicationState_PropertyChanged.
        /// </summary>
        public bool IsProgrammerActionInProgress => ApplicationState.IsProgrammerActionInProgress;

        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }
            set
            {
                // Unsubscribing first keeps a replaced state from still raising events into this
                // instance.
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

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two names are forwarded; every other property change on the state is
            // ignored.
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
