/*
 * Sends "ldfw" with the single argument "s", using the default timeout and post-execution delay
 * and no uid.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class LoadFirmwareStartCommand : RD2SCommand
    {
        public LoadFirmwareStartCommand(IRD2SProgrammer programmer) : base(programmer, "ldfw", DefaultExecutionTimeoutMilliseconds, DefaultPostExecutionMillisecondsDelay, "s")
        {
        }
    }
}
