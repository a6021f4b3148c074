/*
 * Programmer version details; the raw FW text is turned into a FirmwareInfo once, at construction.
 */
using NCConfigurationManager.Modules.Common.Models;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Responses
{
    public class PR80Info
    {
        public PR80Info(string firmwareVersion)
        {
            Firmware = FirmwareInfo.FromRawString(firmwareVersion);
        }
        public FirmwareInfo Firmware { get; }
    }
}
