/*
 * Wraps a single ToggleParameterNumberModeJob and labels it with the action it will take, decided
 * from the flag at construction.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ToggleParameterNumberModeJobSet : JobSet
    {

        public ToggleParameterNumberModeJobSet(IApplicationState applicationState) : base("JobSet.ToggleParameterNumberMode")
        {
            
            var toggleParameterNumberModeJob = new ToggleParameterNumberModeJob(applicationState);

            string DetailsString = string.Empty;
            using (new ProgrammerActionHelper(applicationState))
            {
                // The job has not run yet, so a flag that is currently on selects the Disable key
                // and one that is off selects Enable.
                if (applicationState.ParameterNumberModeEnabled)
                {
                    DetailsString = "JobSet.ToggleParameterNumberMode.Disable";
                }
                else
                {
                    DetailsString = "JobSet.ToggleParameterNumberMode.Enable";
                }
            }

            Details = DetailsString ?? ""; 
            AddJob(toggleParameterNumberModeJob);
        }
    }
}
