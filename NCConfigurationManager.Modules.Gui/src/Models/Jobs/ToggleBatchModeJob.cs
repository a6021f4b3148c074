/*
 * Turns batch mode off when it is on, and turns it on when it is off and a batch configuration was
 * given. The toggle is guarded against a programmer action already in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using System.Collections.Generic;
using System;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ToggleBatchModeJob : JobBase
    {
        private IApplicationState _applicationState;
        private IBatchJobFactory _batchJobFactory;
        private BatchJobConfiguration _batchJobConfiguration;

        public ToggleBatchModeJob(IApplicationState applicationState, IBatchJobFactory batchJobFactory, BatchJobConfiguration batchJobConfiguration, IReadOnlyList<IJob> dependencies = null) :
            base("Job.ToggleBatchMode", dependencies)
        {

            _applicationState = applicationState;
            _batchJobFactory = batchJobFactory;
            _batchJobConfiguration = batchJobConfiguration;
        }

        protected override bool ExecuteInternal()
        {

            if (_applicationState.IsProgrammerActionInProgress)
            { 
                return false;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {

                // Disabling clears the flag first, then stops the current batch job and drops it
                // together with the info and parameter sets held by the application state;
                // CurrentBatchJob must be set here.
                if (_applicationState.BatchModeEnabled)
                {
                    SetBatchModeEnabled(false);
                    _applicationState.CurrentBatchJob.Stop();
                    _applicationState.CurrentBatchJob = null;
                    _applicationState.InfoParameterSet = null;
                    _applicationState.ParameterSet = null;
                }
                else
                {
                    // Enabling needs a configuration: with one, a new batch job is created from it
                    // and the flag is set to true. With a null configuration nothing is created,
                    // the flag is written as false again, and the job still returns true.
                    if (_batchJobConfiguration != null) { 
                        _applicationState.CurrentBatchJob = _batchJobFactory.Create(_batchJobConfiguration);
                    }

                    SetBatchModeEnabled(_batchJobConfiguration != null);
                }
            }

            return true;
        }

        /// <summary>
        /// The flag is written on the UI thread: inline when the caller is already there, otherwise
        /// through a blocking Dispatcher.Invoke, so it is set before ExecuteInternal returns.
        /// </summary>
        private void SetBatchModeEnabled(bool enabled)
        {
            Action action = new Action(() =>
            {
                _applicationState.BatchModeEnabled = enabled;
            });

            if (System.Windows.Application.Current.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                System.Windows.Application.Current.Dispatcher.Invoke(action);
            }
        }
    }
}
