/*
 * Flashes firmware onto the device with the given unique id through the connected programmer,
 * using the file path and keep-user-settings option from the settings. Command progress is copied
 * into the job's Progress. When the command gets no response and a handler is subscribed to
 * OnFirmwareNotLoadedInPr80, a Fail response carrying the matching status code raises that event
 * and counts as success, which leaves the handler to react.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class FlashRD2SFirmwareJob : JobBase
{
    /// <summary>
    /// With a Fail status, this status code selects the handled case that raises
    /// OnFirmwareNotLoadedInPr80.
    /// </summary>
    private const int StatusCodeFirmwareNotInPr80 = 7;
    
    public event EventHandler OnFirmwareNotLoadedInPr80;

    private readonly IApplicationState _applicationState;
    private readonly IFirmwareReflashDeviceSettings _config;
    private readonly uint _deviceUniqueId;

    /// <summary>
    /// The list and single-job overloads both pass an array to the third constructor. A null
    /// dependency gives an empty dependency list in JobBase.
    /// </summary>
    public FlashRD2SFirmwareJob(IFirmwareReflashDeviceSettings config, IApplicationState applicationState, uint deviceUniqueId, IReadOnlyList<IJob> dependencies = null) : this(config, applicationState, deviceUniqueId, dependencies?.ToArray())
    {
    }

    public FlashRD2SFirmwareJob(IFirmwareReflashDeviceSettings config, IApplicationState applicationState, uint deviceUniqueId, IJob dependency)
        : this(config, applicationState, deviceUniqueId, dependency != null ? new[] { dependency } : null)
    {
    }

    public FlashRD2SFirmwareJob(IFirmwareReflashDeviceSettings config, IApplicationState applicationState, uint deviceUniqueId, IJob[] dependencies) : base("Job.FlashRD2SFirmware", dependencies)
    {
        _deviceUniqueId = deviceUniqueId;
        _applicationState = applicationState;
        _config = config;
    }

    /// <inheritdoc />
    protected override bool ExecuteInternal()
    {
        if (_applicationState.IsProgrammerActionInProgress)
        {
            return false;
        }

        using (new ProgrammerActionHelper(_applicationState))
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.FlashingFirmware"))
        {
            var command = new FlashRD2SFirmwareCommand(_applicationState.RD2SProgrammer, _deviceUniqueId, _config.KeepUserSettings, 
                _config.FilePath);
            // Each progress report from the command sets Progress, which raises ProgressChanged
            // and PropertyChanged in JobBase.
            command.ProgressChanged += (s, e) =>
            {
                Progress = e.Progress;
            };

            command.Execute();
            var hasResponse = command.HasResponse();

            // The special status is checked only when there is a subscriber. Without one, a
            // missing response simply fails the job.
            if (HasFlashFailed(hasResponse))
            {
                bool IsFirmwareNotLoadedInPr80(RD2SResponse response)
                {
                    return response.Status == RD2SResponseStatus.Fail && response.StatusCode == StatusCodeFirmwareNotInPr80;
                }

                if (IsFirmwareNotLoadedInPr80(command.Response))
                {
                    OnFirmwareNotLoadedInPr80?.Invoke(this, EventArgs.Empty);
                    // Returning true marks the job Completed, so jobs that depend on it still run
                    // after the event.
                    return true;
                }
            }

            // This line is reached on success, or when a missing response is not the handled
            // status. In that second case false marks the job Failed.
            return hasResponse;

            // True only when no response came and at least one handler is subscribed to the event.
            bool HasFlashFailed(bool responseReceived)
            {
                return !responseReceived && OnFirmwareNotLoadedInPr80 != null;
            }
        }
    }
}
