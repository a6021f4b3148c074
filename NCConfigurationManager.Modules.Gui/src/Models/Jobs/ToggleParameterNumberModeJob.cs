/*
 * Flips the parameter-number-mode flag of the application state, returning false without change
 * when another programmer action is in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using System;
using System.Collections.Generic;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ToggleParameterNumberModeJob : JobBase
    {
        private IApplicationState _applicationState;

        public ToggleParameterNumberModeJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) :
            base("Job.ToggleParameterNumberMode", dependencies)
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

                // Reads the current flag on the job's thread and writes its negation, so true
                // becomes false and false becomes true.
                if (_applicationState.ParameterNumberModeEnabled)
                {
                    SetParameterNumberModeEnabled(false);
                }
                else
                {
                    SetParameterNumberModeEnabled(true);
                }
            }

            return true;
        }

        /// <summary>
        /// The write happens on the UI thread: directly when the caller is already on it, otherwise
        /// through Dispatcher.Invoke. Invoke waits until the assignment is done, so the new value
        /// is in place before true is returned.
        /// </summary>
        private void SetParameterNumberModeEnabled(bool enabled)
        {
            Action action = new Action(() =>
            {
                _applicationState.ParameterNumberModeEnabled = enabled;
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
