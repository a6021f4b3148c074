/*
 * Command that gets device information, built on AbstractGetInfoCommand. The first constructor is
 * unaddressed, and the second passes a target uid.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class GetInfoCommand : AbstractGetInfoCommand
    {
        public GetInfoCommand(IRD2SProgrammer programmer) : base(programmer)
        {
        }

        public GetInfoCommand(IRD2SProgrammer programmer, UInt32 uid) : base(programmer, uid)
        {
        }
    }
}
