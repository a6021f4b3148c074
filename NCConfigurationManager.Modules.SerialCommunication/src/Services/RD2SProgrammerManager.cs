/*
 * Finds programmers on serial ports by opening each port with default settings and sending a "ver"
 * probe. A port counts as a programmer when the probe returns an Ok or Fail status; otherwise the
 * wrapper is disposed, which closes the port. AutoDetectSerialPort returns the first match and
 * keeps it open, while GetSerialPortNames collects every matching name and closes each port again.
 * The Async variants run the same work in a task started through Task.Factory.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public class RD2SProgrammerManager : IRD2SProgrammerManager
    {
        private ISerialPortManager _serialPortManager;

        public RD2SProgrammerManager(ISerialPortManager serialPortManager)
        {
            _serialPortManager = serialPortManager;
        }

        public IRD2SProgrammer? AutoDetectSerialPort()
        {
            var ports = _serialPortManager.GetPortNames();
            foreach (var port in ports)
            {
                var configuration = new SerialPortConfiguration { PortName = port };
                try
                {
                    // OpenPort throws when the port cannot be opened, for example when another
                    // process holds it, and the catch below skips that port.
                    var serialPort = _serialPortManager.OpenPort(configuration);
                    if (!serialPort.IsOpen)
                    {
                        continue;
                    }
                    IRD2SProgrammer? programmer = FromSerialPort(serialPort);
                    if (programmer != null)
                    {
                        // The first answering port wins; later ports are not opened, and the
                        // returned programmer owns its port until it is disposed.
                        return programmer;
                    }
                }
                catch (Exception)
                {
                    // Port is already open by someone else
                }
            }
            return null;
        }

        public Task<IRD2SProgrammer> AutoDetectSerialPortAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                return AutoDetectSerialPort();
            });
        }

        public IRD2SProgrammer? FromSerialPort(System.IO.Ports.SerialPort serialPort)
        {
            // Setting SerialPort attaches the receive handler, and opens the port if needed,
            // before the probe is written.
            var programmer = new RD2SSerialProgrammer { SerialPort = serialPort };
            // The 500 ms limit bounds the probe, so a silent port ends in a timeout exception
            // after about that long.
            var versionCommand = new VerCommand(programmer)
            {
                ExecutionMillisecondsTimeout = 500
            };
            try
            {
                versionCommand.Execute();
            }
            catch (Exception)
            {
                programmer.Dispose();
                return null;
            }

            var programmerResponse = versionCommand.Response;
            if (programmerResponse != null)
            {
                // A Fail reply still shows that a programmer answered; a "Sorry?" reply carries
                // Unknown status and is rejected like no reply.
                if (programmerResponse.Status == RD2SResponseStatus.Ok 
                     || programmerResponse.Status == RD2SResponseStatus.Fail)
                {
                    // This is indeed a programmer, however we don't know what type
                    programmer.Info = versionCommand.Result;
                    return programmer;
                }
            }
            programmer.Dispose();
            return null;
        }

        public Task<IRD2SProgrammer> FromSerialPortAsync(System.IO.Ports.SerialPort serialPort)
        {
            return Task.Factory.StartNew(() =>
            {
                return FromSerialPort(serialPort);
            });
        }

        public IReadOnlyList<string> GetSerialPortNames()
        {
            var ports = new List<string>();
            var portNames = _serialPortManager.GetPortNames();
            foreach (var portName in portNames)
            {
                var configuration = new SerialPortConfiguration { PortName = portName };
                try
                {
                    var serialPort = _serialPortManager.OpenPort(configuration);
                    if (!serialPort.IsOpen)
                    {
                        continue;
                    }
                    IRD2SProgrammer? programmer = FromSerialPort(serialPort);
                    if (programmer != null)
                    {
                        // This is indeed a programmer, however we don't know what type
                        ports.Add(portName);
                        // Disposing closes the port, so a later AutoDetectSerialPort or
                        // FromSerialPort can open it again.
                        programmer.Dispose();
                    }
                }
                catch (Exception)
                {
                    // Port is already open by someone else
                }
            }

            return ports;
        }

        public Task<IReadOnlyList<string>> GetSerialPortNamesAsync() 
        {
            return Task.Factory.StartNew(() =>
            {
                return GetSerialPortNames();
            });
        }
    }
}
