/*
 * Base for jobs that read device information. A derived class supplies the command through
 * BuildGetInfoCommand. ExecuteInternal runs that command and stores the returned parameters,
 * mapped onto the parameter definitions, as the application's InfoParameterSet.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractGetInfoJob : JobBase
    {
        protected IApplicationState _applicationState;

        protected AbstractGetInfoJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base("Job.GetInfo", dependencies)
        {
            _applicationState = applicationState;
        }

        protected override bool ExecuteInternal()
        {
            // If another programmer action is running, the job fails at once and leaves
            // InfoParameterSet as it was.
            if (_applicationState.IsProgrammerActionInProgress)
            {
                return false;
            }

            // Both helpers are disposed when the block exits, including the early return in the
            // no-response branch.
            using (ProgrammerActionHelper programmerHelper = new ProgrammerActionHelper(_applicationState))
            using (ApplicationStatusHelper applicationStatusHelper = new ApplicationStatusHelper(_applicationState, "ApplicationStatus.GettingDeviceInfo"))
            {
                AbstractGetInfoCommand infoCommand = BuildGetInfoCommand();

                infoCommand.Execute();

                if (infoCommand.HasResponse())
                {
                    _applicationState.InfoParameterSet = ParameterSet.FromDefinition(_applicationState.ParameterDefinitionSet, infoCommand.Result.Parameters);
                }
                else
                {
                    // Clears the previous info so later readers see null rather than values from
                    // an earlier read. The job then reports failure.
                    _applicationState.InfoParameterSet = null;
                    return false;
                }
            }
            return true;
        }

        internal abstract AbstractGetInfoCommand BuildGetInfoCommand();
    }
}
