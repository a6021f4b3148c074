/*
 * Releases the current programmer from the application state, disposing it first when it
 * implements IDisposable. The job fails only when another programmer action is in progress.
 */
using System;
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

/// <summary>
/// Represents a job to disconnect programmer.
/// </summary>
public class DisconnectProgrammerJob : JobBase
{
    private IApplicationState _applicationState;

    public DisconnectProgrammerJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base("Job.DisconnectProgrammer", dependencies)
    {
        _applicationState = applicationState;
    }

    /// <inheritdoc />
    protected override bool ExecuteInternal()
    {
        if (_applicationState.IsProgrammerActionInProgress)
        {
            return false;
        }

        using (new ProgrammerActionHelper(_applicationState))
        {
            (_applicationState.RD2SProgrammer as IDisposable)?.Dispose();
            // The reference is cleared even when no programmer was set, so the job also succeeds
            // with a null programmer.
            _applicationState.RD2SProgrammer = null;
        }

        return true;
    }
}
