/*
 * Exports the device's parameters to a file. The job refuses to run while another programmer
 * action is in progress. Otherwise it maps the device info to a header and the parameter set to
 * id/value pairs, keeping only parameters that pass the accessibility condition for the current
 * application mode and product type. Both parts are wrapped in one ExportedParametersInfo and
 * handed to the export service with the path given at construction.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using System.Collections.Generic;
using NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions;
using System;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ExportRD2SParametersJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly IExportImportService _exportImportService;
        private readonly string _filePath;

        public ExportRD2SParametersJob(IApplicationState applicationState, IExportImportService exportImportService, string filePath,
            IReadOnlyList<IJob> dependencies = null) :
            base("Job.ExportRD2SParameters", dependencies)
        {

            _applicationState = applicationState;
            _exportImportService = exportImportService;
            _filePath = filePath;
            
        }

        /// <summary>
        /// Returns false without exporting when a programmer action is already running. Otherwise
        /// it returns true once Export has returned; any exception from mapping or exporting is not
        /// caught here.
        /// </summary>
        protected override bool ExecuteInternal()
        {
            
            if (_applicationState.IsProgrammerActionInProgress)
            {
                return false;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {
                var filtering = ParametersConditionsHelper.GetParametersAccessibilityCondition(_applicationState.ApplicationMode, _applicationState.InfoParameterSet.ProductType);
                var parametersHeaderIO = MapToHeader(_applicationState.InfoParameterSet);
                var parameterIOs = MapToParameters(_applicationState.ParameterSet.Parameters, filtering);
                var exportedParametersInfo = new ExportedParametersInfo(parametersHeaderIO, parameterIOs);
                _exportImportService.Export(_filePath, exportedParametersInfo);
            }
            return true;
        }

        /// <summary>
        /// Copies the header fields one to one; a null FirmwareInfo yields a null firmware string
        /// instead of throwing.
        /// </summary>
        private ParametersHeaderIO MapToHeader(IDeviceInfo deviceInfo) => new ParametersHeaderIO
        {
            Cmi = deviceInfo.Cmi,
            DeviceId = deviceInfo.DeviceId,
            FirmwareInfo = deviceInfo.FirmwareInfo?.FormattedString,
            ProductionDate = deviceInfo.ProductionDate,
            ProductType = deviceInfo.ProductType
        };

        /// <summary>
        /// A null filter exports every parameter. Values are read with GetValue once, when ToList
        /// runs, so the result is a snapshot. For example, three parameters of which the filter
        /// accepts two give a list of two id/value entries.
        /// </summary>
        private IReadOnlyList<ParameterIO> MapToParameters(IReadOnlyList<Parameter> parameters, Func<Parameter, bool> filtering)
        {
            IEnumerable<Parameter> filteredParameters = parameters;
            if (filtering != null)
                filteredParameters = filteredParameters.Where(p => filtering(p));
            return filteredParameters.Select(p => new ParameterIO
            {
                Id = p.Definition.Id,
                Value = p.GetValue()
            }).ToList();
        }
    }
}
