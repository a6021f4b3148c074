/*
 * Wraps a single ToggleBatchDoubleCheckModeJob and labels it with the action it will take, read
 * from the flag when the set is constructed.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ToggleBatchDoubleCheckModeJobSet : JobSet
    {

        public ToggleBatchDoubleCheckModeJobSet(IApplicationState applicationState) : base("JobSet.ToggleBatchDoubleCheckMode")
        {
            
            var toggleBatchDoubleCheckModeJob = new ToggleBatchDoubleCheckModeJob(applicationState);

            string DetailsString = string.Empty;
            using (new ProgrammerActionHelper(applicationState))
            {
                // The flag is still in its old state here, so enabled means the job will disable
                // it and the Disable key is chosen.
                if (applicationState.BatchDoubleCheckModeEnabled)
                {
                    DetailsString = "JobSet.ToggleBatchDoubleCheckMode.Disable";
                }
                else
                {
                    DetailsString = "JobSet.ToggleBatchDoubleCheckMode.Enable";
                }
            }

            Details = DetailsString ?? ""; 
            AddJob(toggleBatchDoubleCheckModeJob);
        }
    }
}
