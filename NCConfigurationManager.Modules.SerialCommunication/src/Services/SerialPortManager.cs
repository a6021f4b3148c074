/*
 * Lists serial port names, returning an empty array instead of an exception when enumeration
 * fails, and opens a port built from a SerialPortConfiguration.
 */
using System;
using System.Collections.Generic;
using NCConfigurationManager.Modules.SerialCommunication.Models;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public class SerialPortManager : ISerialPortManager
    {
        public IEnumerable<string> GetPortNames()
        {
            try
            {

                return System.IO.Ports.SerialPort.GetPortNames();
            }
            catch (Exception)
            {
            }

            return Array.Empty<string>();
        }

        public System.IO.Ports.SerialPort OpenPort(SerialPortConfiguration configuration)
        {
            var port = new System.IO.Ports.SerialPort(configuration.PortName, configuration.BaudRate, configuration.Parity, configuration.DataBits, configuration.StopBits);
            // Open throws when the port is missing or in use; callers catch that, and a successful
            // call returns the port already open.
            port.Open();
            return port;
        }
    }
}
