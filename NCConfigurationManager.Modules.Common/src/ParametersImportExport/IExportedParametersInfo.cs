/*
 * Contract for the data written on export: a header plus an ordered parameter list.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public interface IExportedParametersInfo
    {
        IParametersHeaderIO Header { get; }
        IReadOnlyList<IParameterIO> Parameters { get; }
    }
}
