/*
 * Opens the serial port whose name is the selected programmer and stores, in the shared
 * application state, the programmer object that the programmer manager builds on that port. The
 * job fails at once while the application state flags another programmer action in progress.
 * Otherwise it reports success once the programmer has been assigned.
 */
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

/// <summary>
/// Represents a job to connect programmer.
/// </summary>
public class ConnectProgrammerJob : JobBase
{
    private IApplicationState _applicationState;
    private readonly ISerialPortManager _serialPortManager;
    private readonly IRD2SProgrammerManager _rd2sProgrammerManager;
    private readonly string _selectedProgrammer;
    
    public ConnectProgrammerJob(IApplicationState applicationState,
        ISerialPortManager serialPortManager,
        IRD2SProgrammerManager rd2sProgrammerManager, string selectedProgrammer, IReadOnlyList<IJob> dependencies = null) : base("Job.ConnectProgrammer", dependencies)
    {
        _applicationState = applicationState;
        _serialPortManager = serialPortManager;
        _rd2sProgrammerManager = rd2sProgrammerManager;
        _selectedProgrammer = selectedProgrammer;
    }

    /// <inheritdoc />
    protected override bool ExecuteInternal()
    {
        // Returns false instead of waiting, so the job ends as Failed when another programmer
        // action holds the flag.
        if (_applicationState.IsProgrammerActionInProgress)
        {
            return false;
        }

        using (new ProgrammerActionHelper(_applicationState))
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.ConnectingToComPort"))
        {
            // Only the port name is configured. Any exception from opening the port propagates to
            // JobBase.Execute, which marks the job Failed and rethrows.
            var serialPort = _serialPortManager.OpenPort(new SerialPortConfiguration
            {
                PortName = _selectedProgrammer,
            });

            _applicationState.RD2SProgrammer = _rd2sProgrammerManager.FromSerialPort(serialPort);
        }

        return true;
    }
}
