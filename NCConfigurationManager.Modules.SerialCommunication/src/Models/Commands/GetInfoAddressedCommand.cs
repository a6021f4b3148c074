/*
 * A getinfo command that always targets one device: it exposes only the uid constructor of
 * AbstractGetInfoCommand, which sends the uid as the argument.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NCConfigurationManager.Modules.SerialCommunication.Utilities;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class GetInfoAddressedCommand : AbstractGetInfoCommand
    {
        public GetInfoAddressedCommand(IRD2SProgrammer programmer, uint uid) : base(programmer, uid)
        {
        }
    }
}
