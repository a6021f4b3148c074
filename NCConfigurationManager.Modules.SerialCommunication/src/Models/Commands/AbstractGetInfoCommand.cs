/*
 * Builds the "getinfo" command and turns its reply into an RD2SInfo. The FW value becomes the
 * firmware version and CMI is converted to a short. Every key:value line also stays available as
 * parameters. A missing FW leaves an empty version, and a missing CMI leaves 0.
 */
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NCConfigurationManager.Modules.SerialCommunication.Utilities;
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public abstract class AbstractGetInfoCommand : RD2SCommand<RD2SInfo>
    {
        private const string CommandName = "getinfo";

        protected AbstractGetInfoCommand(IRD2SProgrammer programmer) : base(programmer, CommandName, DefaultExecutionTimeoutMilliseconds, PR80CommunicationConfiguration.GetInfoPostExecutionDelayMilliseconds)
        {
        }

        /// <summary>
        /// This overload also sets the uid as the only argument.
        /// </summary>
        protected AbstractGetInfoCommand(IRD2SProgrammer programmer, uint uid) : base(programmer, CommandName, uid, DefaultExecutionTimeoutMilliseconds, PR80CommunicationConfiguration.GetInfoPostExecutionDelayMilliseconds)
        {
            _args = new string[] {uid.ToString()};
        }

        protected override RD2SInfo ParseResponse()
        {
            var parametersParser = new RD2SParametersParser();
            var firmwareVersion = "";
            short cmi = 0;
            var parameters = parametersParser.Parse(Response);
            if (parameters.ContainsKey("FW"))
            {
                firmwareVersion = parameters["FW"];
            }

            if (parameters.ContainsKey("CMI"))
            {
                // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
                // outside −32768..32767; for example, "CMI:5" gives 5.
                cmi = Convert.ToInt16(parameters["CMI"]);
            }

            return new RD2SInfo(cmi, firmwareVersion, parameters);
        }
    }
}
