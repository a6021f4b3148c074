/*
 * Wraps a single SetApplicationModeJob; Details is the mode's name as formatted by string.Format,
 * so ApplicationMode.RD gives "RD".
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class SetApplicationModeJobSet : JobSet
    {
        public SetApplicationModeJobSet(IApplicationState applicationState, ApplicationMode applicationMode) : base("JobSet.SetApplicationMode")
        {
            var setApplicationModeJob = new SetApplicationModeJob(applicationState, applicationMode);

            Details = string.Format("{0}", applicationMode);
            AddJob(setApplicationModeJob);
        }
    }
}
