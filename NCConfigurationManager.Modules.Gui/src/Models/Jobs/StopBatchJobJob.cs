/*
 * Stops the application state's current batch job, returning false without doing so when another
 * programmer action is in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using System.Collections.Generic;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class StopBatchJobJob : JobBase
    {
        private IApplicationState _applicationState;

        public StopBatchJobJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) :
            base("Job.StopBatchJob", dependencies)
        {

            _applicationState = applicationState;
        }

        protected override bool ExecuteInternal()
        {
            if (_applicationState.IsProgrammerActionInProgress)
            { 
                return false;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {
                // Stop is called synchronously inside the helper scope, so the job returns true
                // only after Stop has returned; CurrentBatchJob must be set when the job runs.
                _applicationState.CurrentBatchJob.Stop();
            }

            return true;
        }
    }
}
