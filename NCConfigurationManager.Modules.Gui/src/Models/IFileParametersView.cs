/*
 * Remembers the last parameter file that was viewed: its parsed parameter set, its raw headers and
 * its path.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IFileParametersView
    {
        ParameterSet LastViewedParameterSet { get; set; }
        List<string> LastViewedRawHeaders { get; set; }
        string LastViewedFilePath { get; set; }
    }
}
