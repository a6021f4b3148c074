/*
 * Publishes the application's status text for binding. It reads the text from the injected
 * IApplicationState and re-raises PropertyChanged for Status whenever the state reports that its
 * Status changed.
 */
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Ioc;
using Prism.Mvvm;
using System.ComponentModel;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ApplicationStatusViewModel : BindableBase
    {
        private IApplicationState _applicationState;


        public ApplicationStatusViewModel(IApplicationState applicationState)
        {
            ApplicationState = applicationState;
        }

        public string Status
        {
            get
            {
                return ApplicationState.Status;
            }
        }

        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }

            // Moves the PropertyChanged subscription from the old state object to the new one, so
            // only the current state drives Status updates.
            set
            {
                if (_applicationState != null)
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;

                _applicationState = value;

                if (_applicationState != null)
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
            }
        }

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Status change is forwarded; other state properties are ignored.
            if (e.PropertyName == nameof(IApplicationState.Status))
            {
                RaisePropertyChanged(nameof(Status));
            }
        }
    }
}
