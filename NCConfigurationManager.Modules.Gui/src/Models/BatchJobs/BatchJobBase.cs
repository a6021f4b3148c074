/*
 * Runs a polling loop that keeps sending a GetInfo command through the application's RD2S
 * programmer and works out from each answer whether a device was just connected, is still the same
 * one, or has gone away. Start blocks until Stop clears IsRunning, and StartAsync runs that same
 * loop on a task. A response whose DeviceId differs from the current device's counts as a new
 * connection, while three misses in a row count as a disconnect. Subclasses get these events
 * through the abstract hooks, pause polling while they work on a device, and report results
 * through OnRD2SOperationSucceeded or OnRD2SOperationFailed. Those feed counters that raise
 * property change notifications.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    public abstract class BatchJobBase : ModelBase, IBatchJob
    {
        /// <summary>
        /// Info of the device currently seen as connected, or null when there is none. Its DeviceId
        /// is compared with each new response, and subclasses read it when a job finishes.
        /// </summary>
        protected ParameterSet _currentRD2SInfo;
        protected IApplicationState _applicationState;
        protected IJobService _jobService;

        /// <summary>
        /// Number of consecutive polls without a response that must pass before the current device
        /// is treated as disconnected.
        /// </summary>
        private const int MaxFailedGetInfoCount = 3;
        /// <summary>
        /// Ids of devices detected as newly connected. Because it is a set, a device that is
        /// unplugged and plugged back in is counted only once in DistinctDevices.
        /// </summary>
        private readonly ISet<uint> _discoveredDeviceIds;
        private bool _isRunning;
        private int _incompatibleDevices;
        private int _failedOperations;
        private int _succeededOperations;
        private bool _deviceDetected;
        /// <summary>
        /// Consecutive polls that got no response. It is reset to zero on any response and on every
        /// disconnect.
        /// </summary>
        private int _failedGetInfoCount;
        /// <summary>
        /// Starts true so the first Start polls at once. Reset sets it back to true after the loop
        /// ends.
        /// </summary>
        private bool _isPollingActive = true;

        protected BatchJobBase(IApplicationState applicationState, IJobService jobService)
        {
            _applicationState = applicationState;
            _discoveredDeviceIds = new HashSet<uint>();
            _jobService = jobService;
            // This virtual call runs from the base constructor, before the derived constructor
            // body, so fields a subclass assigns there are still unset when it runs.
            ConfigureDefaultDisplayedParameters();
        }

        public bool IsRunning
        {
            get => _isRunning;
            protected set
            {
                _isRunning = value;
                OnPropertyChanged(nameof(IsRunning));
            }
        }

        public bool IsPollingActive
        {
            get => _isPollingActive;
            private set
            {
                _isPollingActive = value;
                OnPropertyChanged(nameof(IsPollingActive));
            }
        }

        public IRD2SProgrammer RD2SProgrammer => _applicationState?.RD2SProgrammer;

        public int IncompatibleDevices
        {
            get => _incompatibleDevices;
            protected set
            {
                _incompatibleDevices = value;
                OnPropertyChanged(nameof(IncompatibleDevices));
                // OperationsTotal is derived from the three counters, so each counter setter also
                // raises a change for it.
                OnPropertyChanged(nameof(OperationsTotal));
            }
        }

        public int FailedOperations
        {
            get => _failedOperations;
            protected set
            {
                _failedOperations = value;
                OnPropertyChanged(nameof(FailedOperations));
                OnPropertyChanged(nameof(OperationsTotal));
            }
        }

        public int SucceededOperations
        {
            get => _succeededOperations;
            protected set
            {
                _succeededOperations = value;
                OnPropertyChanged(nameof(SucceededOperations));
                OnPropertyChanged(nameof(OperationsTotal));
            }
        }

        /// <summary>
        /// Sum of the three counters. For example, 2 failed, 5 succeeded and 1 incompatible give a
        /// total of 8.
        /// </summary>
        public int OperationsTotal => FailedOperations + SucceededOperations + IncompatibleDevices;

        public int DistinctDevices => _discoveredDeviceIds.Count;

        public bool DeviceDetected
        {
            get => _deviceDetected;
            protected set
            {
                _deviceDetected = value;
                OnPropertyChanged(nameof(DeviceDetected));
            }
        }

        public void Start()
        {
            // Sends one GetInfo and returns the command whatever happened, so the caller can check
            // HasResponse on it.
            GetInfoCommand SearchDevice()
            {
                var getInfo = new GetInfoCommand(RD2SProgrammer);
                SendCommandAndWaitResponse(getInfo);
                return getInfo;
            }

            void SendCommandAndWaitResponse(GetInfoCommand getInfo)
            {
                try
                {
                    // Any exception from Execute is caught and dropped so the loop keeps running.
                    // Whether a device answered is then judged only through HasResponse.
                    getInfo.Execute();
                }
                catch (Exception)
                {
                }
            }

            void ManageCommandResponse(GetInfoCommand getInfo)
            {
                var rd2sInfo = GetDeviceInfoParameterSet(getInfo.Result);
                // Any response ends a run of misses, so a device is dropped only after three
                // misses in a row.
                ResetFailedGetInfo();

                if (IsSameDeviceAlreadyConnected(rd2sInfo))
                {
                    SameConnectedDevice(rd2sInfo);
                }
                else
                {
                    NewConnectedDevice(rd2sInfo);
                }
            }

            void ManageNoResponse()
            {
                _failedGetInfoCount++;

                // With the limit at 3, the first and second misses do nothing and the third one
                // disconnects. DisconnectedDevice then sets the count back to 0, so the next
                // disconnect needs three fresh misses.
                if (_failedGetInfoCount >= MaxFailedGetInfoCount)
                {
                    // When no device is current, this passes null to OnRD2SDisconnected.
                    DisconnectedDevice(_currentRD2SInfo);
                }
            }

            bool IsSameDeviceAlreadyConnected(ParameterSet rd2sInfo)
            {
                return _currentRD2SInfo != null
                    && _currentRD2SInfo.DeviceId == rd2sInfo.DeviceId;
            }

            ParameterSet GetDeviceInfoParameterSet(RD2SInfo result)
            {
                return ParameterSet.FromDefinition(_applicationState.ParameterDefinitionSet,
                    result.Parameters, null);
            }

            // Returns at once if a loop is already running, so a second call does not start
            // another polling loop.
            if (IsRunning)
            {
                return;
            }
            IsRunning = true;
            OnStart();

            while (IsRunning)
            {
                if (!IsPollingActive)
                {
                    // While a subclass has paused polling, for example during a write job, no
                    // commands are sent. The loop only checks again every 50 ms.
                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                var getInfo = SearchDevice();

                // If Stop was called while GetInfo was running, the response is ignored and the
                // loop ends.
                if (!IsRunning)
                {
                    continue;
                }

                if (getInfo.HasResponse())
                {
                    ManageCommandResponse(getInfo);
                }
                else
                {
                    ManageNoResponse();
                }
            }
            // Clears the device state and turns polling back on, so the next Start begins without
            // a remembered device and is not left paused.
            Reset();
        }

        public Task StartAsync()
        {
            // The loop runs on a thread-pool task, and the task finishes only after Stop ends the
            // loop.
            return Task.Factory.StartNew(() => { Start(); });
        }

        public void Stop()
        {
            // Only clears the flag. The loop notices on its next check, after any GetInfo that is
            // still running has finished.
            IsRunning = false;
            OnStop();
        }

        protected void AddDiscoveredDevice(uint deviceId)
        {
            _discoveredDeviceIds.Add(deviceId);
            OnPropertyChanged(nameof(DistinctDevices));
        }

        protected void ResumePolling()
        {
            IsPollingActive = true;
        }

        protected void PausePolling()
        {
            IsPollingActive = false;
        }

        protected void OnRD2SOperationFailed(ParameterSet rd2sInfo)
        {
            ++FailedOperations;
            // A failure also drops the current device. If the device stays attached, its next
            // response is treated as a new connection.
            DisconnectedDevice(rd2sInfo);
        }

        protected void OnRD2SOperationSucceeded(ParameterSet rd2sInfo)
        {
            ++SucceededOperations;
        }



        protected void OnStart()
        {
        }

        protected void OnStop()
        {
            ResetDisplayedDevice();
        }

        protected void RunAction(Action action)
        {
            // Runs the action directly when already on the UI dispatcher thread. Otherwise Invoke
            // runs it on that thread and waits for it to finish.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Application.Current.Dispatcher.Invoke(action);
            }
        }

        protected void CloseJob(JobSet jobSet, JobStatus jobStatus)
        {
            jobSet.Status = jobStatus;
            // Logging runs synchronously on the UI thread, so it completes before the job set is
            // disposed on the next line.
            RunAction(() => { _jobService.Log(jobSet); });
            jobSet.Dispose();
        }

        protected void SetDisplayedDeviceAsEmpty()
        {
            SetDisplayedDeviceInformationAsEmpty();
            SetDisplayedDeviceWithoutParameters();
        }

        protected void SetDisplayedDeviceInformation(ParameterSet rd2sInfo)
        {
            _applicationState.InfoParameterSet = rd2sInfo;
        }

        protected void SetDisplayedDeviceInformationAsEmpty()
        {
            _applicationState.InfoParameterSet = new ParameterSet(new List<Parameter>());
        }

        protected void SetDisplayedDeviceWithoutParameters()
        {
            // An empty definition list that keeps the Cmi of the current definition set, so the
            // displayed parameter set has no parameters.
            var definition = new ParameterDefinitionSet(
                Enumerable.Empty<ParameterDefinition>().ToList(),
                _applicationState.ParameterDefinitionSet.Cmi);
            _applicationState.ParameterSet = ParameterSet.FromDefinition(definition);
        }

        protected void SetDisplayedDeviceWithParameters(ParameterSet parameters)
        {
            _applicationState.ParameterSet = parameters;
        }

        private void SameConnectedDevice(ParameterSet rd2sInfo)
        {
            _currentRD2SInfo = rd2sInfo;
            // The stored info is replaced even for the same device, so later reads see the newest
            // values.
            UpdateAlreadyConnectedDeviceInfo(rd2sInfo);
        }

        private void NewConnectedDevice(ParameterSet rd2sInfo)
        {
            _currentRD2SInfo = rd2sInfo;
            AddDiscoveredDevice(_currentRD2SInfo.DeviceId);

            SetDisplayedDeviceInformation(_currentRD2SInfo);
            DeviceDetected = true;
            OnRD2SConnected(_currentRD2SInfo);
        }

        private void ResetFailedGetInfo()
        {
            _failedGetInfoCount = 0;
        }

        private void DisconnectedDevice(ParameterSet rd2sInfo)
        {
            DeviceDetected = false;
            // Cleared before the hook is called, so the next response with any DeviceId counts as
            // a new connection.
            _currentRD2SInfo = null;

            ResetFailedGetInfo();
            OnRD2SDisconnected(rd2sInfo);
        }

        private void Reset()
        {
            _currentRD2SInfo = null;
            ResetFailedGetInfo();
            
            DeviceDetected = false;
            // Turns polling back on because a loop stopped while paused would otherwise leave the
            // next Start sleeping forever.
            IsPollingActive = true;
        }

        // Abstract methods

        /// <summary>
        /// Configure the default displayed device information and parameters
        /// </summary>
        protected abstract void ConfigureDefaultDisplayedParameters();

        protected abstract void UpdateAlreadyConnectedDeviceInfo(ParameterSet rd2sInfo);

        /// <summary>
        /// What to do when new RD2S detected
        /// </summary>
        /// <param name="rd2sInfo"></param>
        protected abstract void OnRD2SConnected(ParameterSet rd2sInfo);

        protected abstract void OnRD2SDisconnected(ParameterSet rd2sInfo);

        protected abstract void ResetDisplayedDevice();

    }
}
