/*
 * Holds scan results as id → type in its own copy, unaffected by later changes to the source.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public class RD2SDevices
    {
        public IReadOnlyDictionary<string, string> Devices { get; }

        public RD2SDevices(IDictionary<string, string> devices)
        {
            Devices = new Dictionary<string, string>(devices);
        }
    }
}
