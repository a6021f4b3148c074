/*
 * Imports parameter values from a file into the currently displayed parameter set, without talking
 * to the device. Each imported value whose id matches a displayed parameter and that passes
 * validation is stored as a force-writing value. The job then compares the file's product type
 * with the connected device's. On a mismatch it sets Details, raises OnHasWarningMessage and
 * replaces the application's warning list. The job refuses to run while another programmer action
 * is in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ImportRD2SParametersJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly IExportImportService _exportImportService;
        private readonly string _filePathToImport;
        /// <summary>
        /// Raised only on a product type mismatch. It carries a translation key, not a finished
        /// message.
        /// </summary>
        public event EventHandler<string> OnHasWarningMessage;

        public ImportRD2SParametersJob(
            IApplicationState applicationState,
            IExportImportService exportImportService,
            string filePathToImport,
            IReadOnlyList<IJob> dependencies = null)
            : base("Job.ImportRD2SParameters", dependencies)
        {
            _applicationState = applicationState;
            _exportImportService = exportImportService;
            _filePathToImport = filePathToImport;
        }


        protected override bool ExecuteInternal()
        {
            if (_applicationState.IsProgrammerActionInProgress)
            {
                return false;
            }

            using (ProgrammerActionHelper programmerHelper = new ProgrammerActionHelper(_applicationState))
            {
                // A null import result skips applying values and the product check, yet the job
                // still returns true.
                IImportedParametersInfo parametersInfoFromImport = _exportImportService.Import(_filePathToImport);

                if (parametersInfoFromImport != null)
                {

                    IReadOnlyList<Common.Models.Parameters.Parameter> displayedParameters = _applicationState.ParameterSet.Parameters;
                    ApplyImportedParametersToDisplayedParameters(parametersInfoFromImport, displayedParameters);

                    // The product check runs after the values have already been applied. A
                    // mismatch only produces a warning and does not undo the import.
                    CheckProductTypeFromImportedInformations(parametersInfoFromImport.HeaderInformations, _applicationState.InfoParameterSet.ProductType);
                }
            }
            return true;
        }

        private void CheckProductTypeFromImportedInformations(IParametersHeaderIO headerInformations, NurseCallDeviceDriverDefinitionLib.Models.Definition.ProductsEnum productType)
        {
            if (!headerInformations.ProductType.Equals(productType))
            {
                Details = "Job.ImportRD2SParameters.MismatchProductType";
                OnHasWarningMessage?.Invoke(this, Details);

                WarningInformation warning = new WarningInformation("Job.ImportRD2SParameters.MismatchProductType");
                warning.Messages = new List<WarningMessage>
                    {
                        new WarningMessage(){ MessageTranslationKey = "Job.ImportRD2SParameters.FileProductType", Value = headerInformations.ProductType.ToString()},
                        new WarningMessage(){ MessageTranslationKey = "Job.ImportRD2SParameters.DeviceProductType", Value = productType.ToString()}
                    };
                // Replaces the whole warning list with this single warning rather than appending
                // to it.
                _applicationState.WarningInformations = new List<WarningInformation> { warning };
            }
        }

        private void ApplyImportedParametersToDisplayedParameters(IImportedParametersInfo parametersInfoFromImport, IReadOnlyList<Common.Models.Parameters.Parameter> displayedParameters)
        {
            // Validates on a throwaway parameter built from the definition, so an invalid value
            // never touches the displayed parameter.
            bool IsImportedValueValid(IParameterIO parameter, NurseCallDeviceDriverDefinitionLib.Models.Definition.ParameterDefinition definition)
            {
                Common.Models.Parameters.Parameter validateParameter = Common.Models.Parameters.Parameter.FromDefinition(definition);
                validateParameter.SetValue(parameter.Value);
                return validateParameter.Validate();
            }

            Common.Models.Parameters.Parameter GetCorrespondingParameter(string id)
            {
                // Matches the first displayed parameter with an equal id string. An unknown id
                // yields null and that imported entry is skipped.
                return displayedParameters.FirstOrDefault(s => s.Definition.Id.Equals(id));
            }

            // Called before the loop, so the reset cannot clear the force-writing values set
            // below.
            _applicationState.ParameterSet.ResetForceWritingParametersFlag();
            foreach (IParameterIO parameterFromImport in parametersInfoFromImport.Parameters)
            {
                Common.Models.Parameters.Parameter correspondingParameter = GetCorrespondingParameter(parameterFromImport.Id);
                // Unknown ids and invalid values are skipped without any message. If the file
                // repeats an id, the later valid value overwrites the earlier one.
                if (correspondingParameter != null && IsImportedValueValid(parameterFromImport, correspondingParameter.Definition))
                {
                    correspondingParameter.SetForceWritingValue(parameterFromImport.Value);
                }
            }
        }
    }
}
