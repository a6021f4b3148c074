/*
 * Contract for the data read on import: the parameters as a collection plus the header.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public interface IImportedParametersInfo
    {
        IReadOnlyCollection<IParameterIO> Parameters { get; }
        IParametersHeaderIO HeaderInformations { get; }
    }
}
