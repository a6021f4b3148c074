/*
 * Builds a separate ApplicationState for viewing a previously loaded parameter set. It copies the
 * mode flags and raw headers from the live state, empties the info set, and copies the last viewed
 * set against the live definitions.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Localization.Services;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ReadOnlyRD2SParametersViewerState : ApplicationState
    {
        public ReadOnlyRD2SParametersViewerState(IApplicationState applicationState, ILocalizationService localizationService) :base(localizationService)
        {
            ApplicationMode = applicationState.ApplicationMode;
            ParameterNumberModeEnabled = applicationState.ParameterNumberModeEnabled;
            LastViewedRawHeaders = applicationState.LastViewedRawHeaders;
            InfoParameterSet = ParameterSet.NoParameters;
            // LastViewedParameterSet must be set on the source state before construction.
            // Assigning ParameterSet last also clears SelectedParameter.
            ParameterSet = applicationState.LastViewedParameterSet.Copy(applicationState.ParameterDefinitionSet);
        }
    }
}
