/*
 * Switches the shared application mode to the value given at construction, while the programmer
 * action helper and a status message are in scope.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class SetApplicationModeJob : JobBase
    {
        private IApplicationState _applicationState;
        private ApplicationMode _applicationMode;

        public SetApplicationModeJob(IApplicationState applicationState, ApplicationMode applicationMode, IReadOnlyList<IJob> dependencies = null) :
            base("Job.SetApplicationMode", dependencies)
        {

            _applicationState = applicationState;
            _applicationMode = applicationMode;
        }

        /// <summary>
        /// Returns false without changing anything when another programmer action is in progress,
        /// and true after the mode has been assigned.
        /// </summary>
        protected override bool ExecuteInternal()
        {
           
            if (_applicationState.IsProgrammerActionInProgress)
            { 
                return false;
            }

            using (new ProgrammerActionHelper(_applicationState))
            {
                // The status text is chosen from the mode being switched to: RD means entering, any
                // other mode means exiting.
                string status = _applicationMode == ApplicationMode.RD ? "ApplicationStatus.EnteringRDMode" : "ApplicationStatus.ExitingRDMode";
                using (new ApplicationStatusHelper(_applicationState, status))
                {
                    // The assignment happens inside both scopes, so both helpers are still alive
                    // while the ApplicationMode setter runs.
                    _applicationState.ApplicationMode = _applicationMode;
                }
            }

            return true;
        }
    }
}
