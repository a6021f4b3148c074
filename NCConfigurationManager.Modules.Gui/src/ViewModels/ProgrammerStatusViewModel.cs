/*
 * Publishes the shared state's connected programmer for display. It re-raises RD2SProgrammer
 * whenever the state reports that property changed, and it swaps its PropertyChanged subscription
 * whenever ApplicationState is replaced.
 */
using Prism.Mvvm;
using System.ComponentModel;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.Gui.ViewModels;

public class ProgrammerStatusViewModel : BindableBase
{
    #region Private fields

    private IApplicationState _applicationState;

    #endregion

    public ProgrammerStatusViewModel(IApplicationState applicationState)
    {
        ApplicationState = applicationState;
    }


    #region Public properties

    public IRD2SProgrammer RD2SProgrammer => ApplicationState.RD2SProgrammer;

    public IApplicationState ApplicationState
    {
        get => _applicationState;
        set
        {
            // Deregister old eventhandler
            if (_applicationState != null)
            {
                _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
            }

            _applicationState = value;

            // Register new eventhandler
            if (_applicationState != null)
            {
                _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
            }
        }
    }

    #endregion

    #region Event handling

    /// <summary>
    /// Only the programmer property is forwarded, so other changes in the state do not refresh
    /// bindings to this view model.
    /// </summary>
    private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IApplicationState.RD2SProgrammer))
        {
            RaisePropertyChanged(nameof(RD2SProgrammer));
        }
    }

    #endregion
}
