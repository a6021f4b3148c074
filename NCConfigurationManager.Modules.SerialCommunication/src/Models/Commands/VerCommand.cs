/*
 * Sends "ver" and builds a PR80Info from the reply's FW value, or from an empty string when FW is
 * absent. RD2SProgrammerManager runs it with a 500 ms timeout to test whether a port answers like
 * a programmer.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models.Responses;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NCConfigurationManager.Modules.SerialCommunication.Utilities;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class VerCommand: RD2SCommand<PR80Info>
    {
        public VerCommand(IRD2SProgrammer programmer) : base(programmer, "ver", DefaultExecutionTimeoutMilliseconds)
        {
        }

        protected override PR80Info ParseResponse()
        {
            var parametersParser = new RD2SParametersParser();
            var firmwareVersion = "";
            var parameters = parametersParser.Parse(Response);
            if (parameters.ContainsKey("FW"))
            {
                firmwareVersion = parameters["FW"];
            }

            return new PR80Info(firmwareVersion);
        }
    }
}
