/*
 * Holds a parameter header and a growable list of parameters for export, exposing both only
 * through their read-only interfaces.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ExportedParametersInfo : IExportedParametersInfo
    {
        private readonly ParametersHeaderIO _header;
        private readonly List<IParameterIO> _parameters;

        public ExportedParametersInfo(ParametersHeaderIO header, IReadOnlyList<ParameterIO> parameters)
        {
            _header = header;
            // Copies the caller's list, so later changes to that list do not reach this object; a
            // null list throws here.
            _parameters = new List<IParameterIO>(parameters);
        }

        public IParametersHeaderIO Header => _header;
        public IReadOnlyList<IParameterIO> Parameters => _parameters;

        public void AddParameter(ParameterIO parameter)
        {
            _parameters.Add(parameter);
        }
    }
}
