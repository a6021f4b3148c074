/*
 * Lists serial port names and opens a SerialPort from a SerialPortConfiguration.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public interface ISerialPortManager
    {
        IEnumerable<String> GetPortNames();
        SerialPort OpenPort(SerialPortConfiguration configuration);
    }
}
