/*
 * Sends "ldfw" with the arguments "p" and "1" or "0" for keepUserSettings, under the flash
 * firmware timeout; it takes no uid and uses the inherited Execute.
 */
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class FlashProgrammerFirmwareCommand : RD2SCommand
    {
        public FlashProgrammerFirmwareCommand(IRD2SProgrammer programmer, bool keepUserSettings = true) : base(programmer, "ldfw", PR80CommunicationConfiguration.FlashFirmwareExecutionMillisecondsTimeout)
        {
            _args = new string[] {"p", keepUserSettings ? "1" : "0"};
        }
    }
}
