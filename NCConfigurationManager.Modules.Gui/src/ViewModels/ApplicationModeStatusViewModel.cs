/*
 * Exposes the application's mode, its batch-mode flag and its parameter-number-mode flag for
 * binding. Each value is read live from the injected IApplicationState. This view model listens to
 * that object's PropertyChanged and re-raises each change under its own property name, which keeps
 * bindings on this view model current.
 */
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Mvvm;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ApplicationModeStatusViewModel : BindableBase
	{
        private IApplicationState _applicationState;


        public ApplicationModeStatusViewModel(IApplicationState applicationState)
        {
            ApplicationState = applicationState;
        }

        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }

            // Detaches from the old state before attaching to the new one, so a replaced state
            // object stops pushing notifications here. Reassigning the same object leaves exactly
            // one handler attached.
            set
            {
                if (_applicationState != null)
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;

                _applicationState = value;

                if (_applicationState != null)
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
            }
        }
        public ApplicationMode ApplicationMode
        {
            get
            {
                // With no state object, the mode falls back to User and both flags below fall back
                // to false, so bindings still receive a value.
                if (ApplicationState == null)
                {
                    return ApplicationMode.User;
                }
                return ApplicationState.ApplicationMode;
            }
        }
        public bool BatchModeEnabled
        {
            get
            {
                if (ApplicationState == null)
                {
                    return false;
                }
                return ApplicationState.BatchModeEnabled;
            }
        }

        public bool ParameterNumberModeEnabled
        {
            get
            {
                if (ApplicationState == null)
                {
                    return false;
                }
                return ApplicationState.ParameterNumberModeEnabled;
            }
        }

        /// <summary>
        /// Translates state property names into this view model's names; changes to any other state
        /// property are ignored.
        /// </summary>
        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IApplicationState.ApplicationMode))
            {
                RaisePropertyChanged(nameof(ApplicationMode));
            }
            else if (e.PropertyName == nameof(IApplicationState.BatchModeEnabled))
            {
                RaisePropertyChanged(nameof(BatchModeEnabled));
            }
            else if (e.PropertyName == nameof(IApplicationState.ParameterNumberModeEnabled))
            {
                RaisePropertyChanged(nameof(ParameterNumberModeEnabled));
            }
        }
	}
}
