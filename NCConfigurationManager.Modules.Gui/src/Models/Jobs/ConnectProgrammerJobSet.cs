/*
 * Wraps a single ConnectProgrammerJob in a job set and shows the selected port name as the set's
 * details.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class ConnectProgrammerJobSet : JobSet
{
    public ConnectProgrammerJobSet(IApplicationState applicationState, ISerialPortManager serialPortManager,
        IRD2SProgrammerManager rd2sProgrammerManager, string selectedProgrammer) : base("JobSet.ConnectProgrammer")
    {

        var connectProgrammerJob = new ConnectProgrammerJob(applicationState, serialPortManager, rd2sProgrammerManager, selectedProgrammer);
        // A null port name shows as an empty string instead of null.
        Details = selectedProgrammer ?? "";
        AddJob(connectProgrammerJob);
    }
}
