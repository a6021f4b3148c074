/*
 * Sends the stored command string to the device through the programmer and reports success when
 * the command received a response.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class SendCommandJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly string _command;

        public SendCommandJob(IApplicationState applicationState, string command, IReadOnlyList<IJob> dependencies = null) :
            base("Job.SendCommand", dependencies)
        {

            _applicationState = applicationState;
            _command = command;
        }

        /// <summary>
        /// Returns false at once when another programmer action is in progress. Otherwise the
        /// result is HasResponse of the executed command, returned from inside both using blocks,
        /// so the helpers are disposed before the caller sees it.
        /// </summary>
        protected override bool ExecuteInternal()
        {
           
            if (_applicationState.IsProgrammerActionInProgress)
            {
                return false;
            }

            using (new ProgrammerActionHelper(_applicationState))
            using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.GettingDeviceInfo"))
            {
                var rd2sCommand = new RD2SCommand(_applicationState.RD2SProgrammer, _command);
                rd2sCommand.Execute();
                return rd2sCommand.HasResponse();
            }
        }
    }
}
