/*
 * Thrown by RD2SSerialProgrammer.SendCommand when no reply end arrives in time; Command holds the
 * text that was sent.
 */
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Exceptions
{
    public class RD2SCommandTimeoutException : Exception
    {
        public string Command { get; }

        public RD2SCommandTimeoutException(string command)
        {
            Command = command;
        }
    }
}
