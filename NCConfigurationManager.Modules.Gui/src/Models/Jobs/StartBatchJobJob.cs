/*
 * Starts the current batch job of the application state, guarded like the other jobs against a
 * programmer action already in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using System.Collections.Generic;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class StartBatchJobJob : JobBase
    {
        private IApplicationState _applicationState;

        public StartBatchJobJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) :
            base("Job.StartBatchJob", dependencies)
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
                StartBatchJob();
            }

            return true;
        }

        /// <summary>
        /// Declared async void and not awaited, so the call returns at the first await inside
        /// StartAsync. ExecuteInternal then leaves the helper scope and returns true while the
        /// batch may still be running, and exceptions raised after that point do not reach
        /// ExecuteInternal.
        /// </summary>
        private async void StartBatchJob()
        {
            await _applicationState.CurrentBatchJob.StartAsync();
        }
    }
}
