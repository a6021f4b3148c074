/*
 * Supplies the get-info command used by AbstractGetInfoJob. The command is addressed to a device
 * unique id when one was given and unaddressed otherwise.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

/// <summary>
/// Represents a job to get info through the programmer.
/// </summary>
public class GetInfoJob : AbstractGetInfoJob
{
    /// <summary>
    /// Null when the id-less constructor was used. This choice decides which command overload is
    /// built.
    /// </summary>
    private uint? _uid;

    public GetInfoJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base(
        applicationState, dependencies)
    {
    }

    public GetInfoJob(uint uid, IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base(
        applicationState, dependencies)
    {
        _uid = uid;
    }

    /// <inheritdoc />
    internal override AbstractGetInfoCommand BuildGetInfoCommand()
    {
        // No id means the unaddressed command form.
        if (_uid == null)
        {
            return new GetInfoCommand(_applicationState.RD2SProgrammer);
        }

        return new GetInfoCommand(_applicationState.RD2SProgrammer!, _uid.Value);
    }
}
