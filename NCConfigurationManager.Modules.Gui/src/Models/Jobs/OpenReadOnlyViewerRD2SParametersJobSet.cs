/*
 * Lets the user choose a parameter file, imports it, and opens a non-modal viewer window that
 * shows its values read-only; no device command is sent. The file path, the raw header lines and
 * the filtered parameter set are stored in application state as the last viewed file. An imported
 * value is shown only if its id exists in the definitions, the parameter is accessible in the
 * current application mode for the file's product type, and the value validates.
 */
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Gui.Constants;
using NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions;
using NCConfigurationManager.Modules.Gui.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class OpenReadOnlyViewerRD2SParametersJobSet : AbstractOpenFileSelectionJobSet
    {
        public OpenReadOnlyViewerRD2SParametersJobSet(IApplicationState applicationState, IExportImportService exportImportService, IWindowFactory windowFactory, INotificationService notificationService, IFileNameWindowSelection filenameWindowSelection) : base("JobSet.ViewRD2SParameters", filenameWindowSelection, ParametersFileConstants.FileSelectorFilter)
        {
            // When no file was chosen, the base constructor has already set the status to Aborted,
            // so nothing else happens.
            if (HasValidFile)
            {
                IImportedParametersInfo parametersInfoFromImport = exportImportService.Import(SelectedFilePath);

                // A null import opens no window and leaves the status unchanged.
                if (parametersInfoFromImport != null)
                {
                    applicationState.LastViewedFilePath = SelectedFilePath;
                    applicationState.LastViewedRawHeaders = parametersInfoFromImport.HeaderInformations.RawLines;

                    var parametersToDisplay = GetValidatedReadOnlyParameters(applicationState, parametersInfoFromImport);

                    // The set holds only the filtered parameters, so skipped ids do not appear in
                    // the viewer.
                    applicationState.LastViewedParameterSet = new Common.Models.Parameters.ParameterSet(parametersToDisplay);

                    Window parametersWindow = windowFactory.CreateParametersViewerWindow();
                    // Owning the window by the main window ties it to the main window. Show does
                    // not block, so the constructor returns while the viewer stays open.
                    parametersWindow.Owner = Application.Current.MainWindow;
                    parametersWindow.Show();
                    // The status is set here directly because this job set adds no jobs of its
                    // own.
                    Status = Common.Models.Jobs.JobStatus.Completed;
                }
            }
        }

        private static IReadOnlyList<Common.Models.Parameters.Parameter> GetValidatedReadOnlyParameters(IApplicationState applicationState, IImportedParametersInfo parametersInfoFromImport)
        {
            bool IsImportedValueValid(IParameterIO parameter, NurseCallDeviceDriverDefinitionLib.Models.Definition.ParameterDefinition definition)
            {
                Common.Models.Parameters.Parameter validateParameter = Common.Models.Parameters.Parameter.FromDefinition(definition);
                validateParameter.SetValue(parameter.Value);
                return validateParameter.Validate();
            }

            // Accessibility depends on the product type written in the file's header, not on the
            // connected device's.
            var accessibleByUser = ParametersConditionsHelper.GetParametersAccessibilityCondition(applicationState.ApplicationMode, parametersInfoFromImport.HeaderInformations.ProductType);

            List<Common.Models.Parameters.Parameter> parametersToDisplay = new List<Common.Models.Parameters.Parameter>();
            // A fresh set is built from the definitions, so changing these parameters never alters
            // the device's displayed ParameterSet.
            var displayedParameters = Common.Models.Parameters.ParameterSet.FromDefinition(applicationState.ParameterDefinitionSet).Parameters;

            Common.Models.Parameters.Parameter GetCorrespondingParameter(string id)
            {
                return displayedParameters.FirstOrDefault(f => f.Definition.Id.Equals(id));
            }

            bool IsImportedParameterNotAccessibleByUser(Common.Models.Parameters.Parameter parameter)
            {
                // Negates the accessibility condition. The double negation in the loop therefore
                // keeps only accessible parameters.
                return !accessibleByUser(parameter);
            }

            foreach (IParameterIO parameterFromImport in parametersInfoFromImport.Parameters)
            {
                Common.Models.Parameters.Parameter correspondingParameter = GetCorrespondingParameter(parameterFromImport.Id);
                if (correspondingParameter != null &&
                    !IsImportedParameterNotAccessibleByUser(correspondingParameter) &&
                    IsImportedValueValid(parameterFromImport, correspondingParameter.Definition))
                {
                    // The flag is set before the value is applied. A file that repeats an id adds
                    // the same parameter object twice, holding the last value.
                    correspondingParameter.ForceReadOnly = true;
                    correspondingParameter.SetValue(parameterFromImport.Value);
                    parametersToDisplay.Add(correspondingParameter);
                }
            }

            return parametersToDisplay;
        }
    }
}
