/*
 * Sends "scan", which takes no uid, and maps each "name:id,name:type" reply line to an id → type
 * entry; two lines with the same id make the parse throw.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NCConfigurationManager.Modules.SerialCommunication.Utilities;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class ScanCommand: RD2SCommand<RD2SDevices>
    {
        public ScanCommand(IRD2SProgrammer programmer) : base(programmer, "scan", DefaultExecutionTimeoutMilliseconds)
        {
        }

        protected override RD2SDevices ParseResponse()
        {
            var parser = new RD2SDevicesParser();
            return new RD2SDevices(parser.Parse(Response));
        }
    }
}
