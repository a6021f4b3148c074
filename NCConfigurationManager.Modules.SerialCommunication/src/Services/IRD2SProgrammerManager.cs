/*
 * Ways to get an IRD2SProgrammer: from a given SerialPort or by auto-detecting a port. Port names
 * can also be listed, and each operation has both a blocking form and a Task-returning form.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading.Tasks;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public interface IRD2SProgrammerManager
    {
        IRD2SProgrammer FromSerialPort(SerialPort serialPort);
        IRD2SProgrammer AutoDetectSerialPort();
        IReadOnlyList<string> GetSerialPortNames();

        Task<IRD2SProgrammer> FromSerialPortAsync(SerialPort serialPort);
        Task<IRD2SProgrammer> AutoDetectSerialPortAsync();
        Task<IReadOnlyList<string>> GetSerialPortNamesAsync();
    }
}
