/*
 * The getinfo result: the parsed firmware version and CMI value next to the full inherited
 * parameter dictionary, which still includes FW and CMI.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public class RD2SInfo: RD2SParameters
    {
        public string FirmwareVersion { get; }
        public short Cmi { get; }
        
        public RD2SInfo(short cmi, string firmwareVersion, IDictionary<string, string> parameters): base(parameters)
        {
            FirmwareVersion = firmwareVersion;
            Cmi = cmi;
        }
    }
}
