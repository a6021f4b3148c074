/*
 * Tells the connected programmer to flash its firmware and succeeds only when the command receives
 * a response. FlashProgrammerFirmwareJobSet makes a LoadFirmwareOnProgrammerJob its dependency, so
 * the file is loaded first.
 */
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class FlashProgrammerFirmwareJob : JobBase
{
    private readonly IApplicationState _applicationState;

    public FlashProgrammerFirmwareJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base("Job.FlashProgrammerFirmware", dependencies)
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
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.FlashingFirmware"))
        {
            var command = new FlashProgrammerFirmwareCommand(_applicationState.RD2SProgrammer, true);
            command.Execute();

            // The return sits inside both using blocks, so the helpers are disposed only after the
            // response check has run.
            return command.HasResponse();
        }
    }
}
