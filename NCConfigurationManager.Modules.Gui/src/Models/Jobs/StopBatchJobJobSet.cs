/*
 * Wraps a single StopBatchJobJob built on the shared application state, with no Details set here.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class StopBatchJobJobSet : JobSet
    {
        public StopBatchJobJobSet(IApplicationState applicationState) : base("JobSet.StopBatchJob")
        {
            
            var stopBatchJobJob = new StopBatchJobJob(applicationState);
            AddJob(stopBatchJobJob);
        }
    }
}
