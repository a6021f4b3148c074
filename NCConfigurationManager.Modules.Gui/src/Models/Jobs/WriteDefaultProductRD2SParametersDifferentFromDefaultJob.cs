/*
 * Writes to the device, in one WriteCommand, every parameter whose default for the connected
 * product differs from the generic default, as computed by ParameterSetFactory. The product type
 * comes from InfoParameterSet. Ids that the device reports as unsupported are raised through
 * OnHasUnsupportedParameters without failing the job. The job refuses to run while another
 * programmer action is in progress.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class WriteDefaultProductRD2SParametersDifferentFromDefaultJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly uint _deviceUniqueId;
        public event EventHandler<IReadOnlyList<string>> OnHasUnsupportedParameters;

        public WriteDefaultProductRD2SParametersDifferentFromDefaultJob(
            IApplicationState applicationState,
            uint deviceUniqueId,
            IReadOnlyList<IJob> dependencies = null)
            : base("Job.WriteDefaultProductRD2SParametersDifferentFromDefault", dependencies)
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

            using (ProgrammerActionHelper programmerHelper = new ProgrammerActionHelper(_applicationState))
            using (ApplicationStatusHelper applicationStatusHelper = new ApplicationStatusHelper(_applicationState, "ApplicationStatus.WritingDeviceData"))
            {
                var productType = _applicationState.InfoParameterSet.ProductType;
                Dictionary<string, string> parametersIdValue = new Dictionary<string, string>();
                foreach (Parameter parameter in ParameterSetFactory.GetDefaultProductParameterSetDifferentFromDefault(_applicationState.ParameterDefinitionSet, productType).Parameters)
                {
                    // Dictionary.Add throws if the factory returns the same id twice.
                    parametersIdValue.Add(parameter.Definition.Id, parameter.GetValue());
                }

                // With nothing to write, the job succeeds without sending any command.
                if (parametersIdValue.Count <= 0)
                    return true;

                WriteCommand command = new WriteCommand(_applicationState.RD2SProgrammer, _deviceUniqueId, new RD2SParameters(parametersIdValue));

                command.Execute();

                // A missing response fails the job. Unsupported parameters are reported only when
                // a response exists.
                if (!command.HasResponse())
                {
                    return false;
                }

                // A null UnsupportedParameters list is treated like an empty one, so the event is
                // raised only when at least one id is listed.
                if (command.Response.UnsupportedParameters?.Any() == true)
                {
                    OnHasUnsupportedParameters?.Invoke(this, command.Response.UnsupportedParameters);
                }
            }

            return true;
        }
    }
}
