/*
 * Port settings that default to 230400 baud, 8 data bits, one stop bit and, as the enum default,
 * no parity.
 */
using System.IO.Ports;

namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public class SerialPortConfiguration
    {
        public string? PortName { get; set; }
        public int BaudRate { get; set; } = 230400;
        public Parity Parity { get; set; }
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
    }
}
