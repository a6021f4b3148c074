/*
 * Reads the parameters of the device with the given unique id through the programmer. It then
 * replaces the application state's parameter set with one built from the parameter definitions and
 * the values read. Outside RD mode, the product type from the device info parameter set is passed
 * in as well.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System.Collections.Generic;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class ReadRD2SParametersJob : JobBase
{
    private readonly IApplicationState _applicationState;
    private readonly uint _deviceUniqueId;

    public ReadRD2SParametersJob(IApplicationState applicationState, uint deviceUniqueId, IReadOnlyList<IJob> dependencies = null) : base("Job.ReadRD2SParameters", dependencies)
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
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.ReadingDeviceData"))
        {
            var readCommand = new ReadCommand(_applicationState.RD2SProgrammer, _deviceUniqueId);
            readCommand.Execute();
            // Without a response the job fails and the existing ParameterSet is kept.
            if (!readCommand.HasResponse())
            {
                return false;
            }

            // In RD mode the product type is null. In any other mode InfoParameterSet must already
            // be set, because its ProductType is read here.
            var productType = _applicationState.ApplicationMode == ApplicationMode.RD ? null : (ProductsEnum?) _applicationState.InfoParameterSet.ProductType;
            _applicationState.ParameterSet =ParameterSet.FromDefinition(_applicationState.ParameterDefinitionSet, readCommand.Result.Parameters, productType);
        }

        return true;
    }
}
