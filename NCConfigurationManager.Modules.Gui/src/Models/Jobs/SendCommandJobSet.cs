/*
 * Wraps a single SendCommandJob and shows the command text as Details, using an empty string when
 * the command is null.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class SendCommandJobSet : JobSet
    {
        public SendCommandJobSet(IApplicationState applicationState, string command) : base("JobSet.SendCommand")
        {
            var sendCommandJob = new SendCommandJob(applicationState, command);

            Details = command ?? "";
            AddJob(sendCommandJob);
        }
    }
}
