/*
 * Builds a read-only parameter viewer on top of RD2SDataViewModel. The base class is given a
 * ReadOnlyRD2SParametersViewerState wrapped around the caller's application state rather than that
 * state itself. Two values are then kept in step by hand. Parameter-number mode flows from the
 * original state into the wrapped one, and the selected parameter flows from the wrapped state
 * back to the original, so a selection here shows in the other window.
 */
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using System.ComponentModel;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    /// <summary>
    /// Create a view model for displaying RD2S parameters in read-only mode
    /// </summary>
    public class ReadOnlyRD2SParametersViewerMainViewModel : RD2SDataViewModel
    {
        private readonly IApplicationState _originalApplicationState;
        public ReadOnlyRD2SParametersViewerMainViewModel(IApplicationState applicationState,
                                                         ILocalizationService localizationService,
                                                         ProductsManagerService productsManagerService)
                                                         : base(GetApplicationStateForReadOnly(applicationState, localizationService), localizationService, productsManagerService)
        {
            _originalApplicationState = applicationState;
            // The original state keeps this view model reachable through this handler.
            _originalApplicationState.PropertyChanged += OriginalApplicationState_PropertyChanged;
        }

        /// <summary>
        /// For LastViewedRawHeaders ["A", "B"] this yields "A\r\nB", with a fixed CRLF regardless
        /// of platform.
        /// </summary>
        public string RawHeaders => string.Join("\r\n", ApplicationState.LastViewedRawHeaders);

        private static IApplicationState GetApplicationStateForReadOnly(IApplicationState applicationState, ILocalizationService localizationService) => new ReadOnlyRD2SParametersViewerState(applicationState, localizationService);


        private void OriginalApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // update parameter number mode change
            if (e.PropertyName == nameof(IApplicationState.ParameterNumberModeEnabled))
            {
                // Copies one way only, from the original window's state into the viewer's state.
                ApplicationState.ParameterNumberModeEnabled = _originalApplicationState.ParameterNumberModeEnabled;
            }
        }

        protected override void CustomApplicationStatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // share selected parameter with original window
            if (e.PropertyName == nameof(IApplicationState.SelectedParameter))
            {
                // Copies one way only, from the viewer back to the original, the reverse of the
                // handler above.
                _originalApplicationState.SelectedParameter = ApplicationState.SelectedParameter;
            }
        }
    }
}
