/*
 * Replaces the values of the current parameter set with the default values for the device's
 * product type, built from the parameter definitions. Nothing is sent to the device, and both
 * InfoParameterSet and ParameterSet must already be set.
 */
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

/// <summary>
/// Represents a job to reset RD2S parameters.
/// </summary>
public class ResetRD2SParametersJob : JobBase
{
    private IApplicationState _applicationState;
    public ResetRD2SParametersJob(IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null) : base("Job.ResetRD2SParameters", dependencies)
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
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.ReadingDeviceData"))
        {
            var productType = _applicationState.InfoParameterSet.ProductType;
            var defaultParameterSet = ParameterSetFactory.GetDefaultProductParameterSet(_applicationState.ParameterDefinitionSet, productType);
            // The existing set is updated in place rather than replaced, so holders of the current
            // ParameterSet reference see the defaults.
            _applicationState.ParameterSet.UpdateWithNewValues(defaultParameterSet);
        }

        return true;
    }
}
