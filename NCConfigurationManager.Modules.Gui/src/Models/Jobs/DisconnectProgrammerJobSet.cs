/*
 * Builds a job set holding one DisconnectProgrammerJob that works on the shared application state,
 * labelled with the "JobSet.DisconnectProgrammer" key.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class DisconnectProgrammerJobSet : JobSet
    {
        public DisconnectProgrammerJobSet(IApplicationState applicationState) : base("JobSet.DisconnectProgrammer")
        {
            var disconnectProgrammerJob = new DisconnectProgrammerJob(applicationState);
            AddJob(disconnectProgrammerJob);
        }
    }
}
