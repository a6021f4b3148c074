/*
 * Writes the parameters that the current parameter set reports as due for writing, depending on
 * batch mode, to the device with the given unique id. A parameter is kept when the mode-based
 * write conditions allow writing, or else when the user-parameter conditions for the device's
 * product type allow that parameter. After a response, the modified flags are cleared and any
 * parameters the device reports as unsupported are passed to OnHasUnsupportedParameters.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using NCConfigurationManager.Modules.Common.Models.Parameters;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class WriteRD2SParametersJob : JobBase
{
    /// <summary>
    /// Raised with the unsupported parameter names from the response, and only when that list is
    /// non-empty.
    /// </summary>
    public event EventHandler<IReadOnlyList<string>> OnHasUnsupportedParameters;

    private readonly IApplicationState _applicationState;
    private readonly uint _deviceUniqueId;

    public WriteRD2SParametersJob(IApplicationState applicationState, uint deviceUniqueId, IReadOnlyList<IJob> dependencies = null) : base("Job.WriteRD2SParameters",
        dependencies)
    {
        _deviceUniqueId = deviceUniqueId;
        _applicationState = applicationState;
    }

    protected override bool ExecuteInternal()
    {
        if (_applicationState.IsProgrammerActionInProgress)
        {
            return false;
        }

        using (new ProgrammerActionHelper(_applicationState))
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.WritingDeviceData"))
        {
            // Keyed by definition id. A repeated id would make Add throw, which fails the job
            // through JobBase.Execute.
            var parameters = new Dictionary<string, string>();
            var parametersList = _applicationState.ParameterSet.GetParametersToWrite(_applicationState.BatchModeEnabled);

            var writeConditions = new RdWriteConditions(_applicationState.ApplicationMode);
            var userWriteConditions = new UserParametersWriteConditions(_applicationState.InfoParameterSet.ProductType);

            foreach (var parameter in parametersList)
            {
                // The mode check does not depend on the parameter, so when it passes every
                // parameter is kept.
                if (writeConditions.IsWriteAllowed() || userWriteConditions.IsWriteAllowed(parameter.Definition))
                {
                    parameters.Add(parameter.Definition.Id, parameter.GetValue());
                }
            }

            // With nothing to write, the job completes without sending a command and without
            // clearing the modified flags.
            if (parameters.Count <= 0) return true;

            var writeCommand = new WriteCommand(_applicationState.RD2SProgrammer, _deviceUniqueId, new RD2SParameters(parameters));
            writeCommand.Execute();
            // Without a response the flags stay set, so the values remain marked as modified.
            if (!writeCommand.HasResponse()) return false;

            _applicationState.ParameterSet.ResetModifiedParametersFlag();
            if (writeCommand.Response.UnsupportedParameters?.Any() == true)
                OnHasUnsupportedParameters?.Invoke(this, writeCommand.Response.UnsupportedParameters);
        }

        return true;
    }
}
