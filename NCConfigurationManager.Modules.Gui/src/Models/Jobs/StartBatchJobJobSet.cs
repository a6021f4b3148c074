/*
 * Wraps a single StartBatchJobJob built on the shared application state, with no Details set here.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class StartBatchJobJobSet : JobSet
    {
        public StartBatchJobJobSet(IApplicationState applicationState) : base("JobSet.StartBatchJob")
        {
            
            var startBatchJobJob = new StartBatchJobJob(applicationState);
            AddJob(startBatchJobJob);
        }
    }
}
