/*
 * Sends "read" with the uid as the only argument and returns every key:value line of the reply as
 * RD2SParameters. A repeated key keeps its first value, and lines without exactly one colon are
 * dropped.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NCConfigurationManager.Modules.SerialCommunication.Utilities;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class ReadCommand : RD2SAddressedOnlyCommand<RD2SParameters>
    {
        public ReadCommand(IRD2SProgrammer programmer, uint uid) : base(programmer, "read", uid)
        {
            _args = new string[] { uid.ToString()};
        }

        protected override RD2SParameters ParseResponse()
        {
            var parametersParser = new RD2SParametersParser();
            return new RD2SParameters(parametersParser.Parse(Response));
        }
    }
}
