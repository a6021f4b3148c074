/*
 * Provides the get-info command for the inherited job, addressed to one device through the shared
 * programmer.
 */
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class GetInfoAddressedJob : AbstractGetInfoJob
    {
        /// <summary>
        /// Unique id of the device the command is addressed to, fixed at construction.
        /// </summary>
        private readonly uint _deviceUniqueId;
        

        public GetInfoAddressedJob(IApplicationState applicationState, uint deviceUniqueId, IReadOnlyList<IJob> dependencies = null) :
            base(applicationState, dependencies)
        {

            _deviceUniqueId = deviceUniqueId;
        }

        /// <summary>
        /// Builds a new command on each call, using the application's current RD2SProgrammer and
        /// the stored device id.
        /// </summary>
        internal override AbstractGetInfoCommand BuildGetInfoCommand()
            => new GetInfoAddressedCommand(_applicationState.RD2SProgrammer, _deviceUniqueId);
    }
}
