/*
 * Sends "ldfw" with the single argument "e", using the default timeout and post-execution delay
 * and no uid.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class LoadFirmwareEndCommand : RD2SCommand
    {
        public LoadFirmwareEndCommand(IRD2SProgrammer programmer) : base(programmer, "ldfw", DefaultExecutionTimeoutMilliseconds, DefaultPostExecutionMillisecondsDelay, "e")
        {
        }
    }
}
