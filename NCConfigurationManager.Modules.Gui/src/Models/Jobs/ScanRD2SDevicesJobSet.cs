/*
 * Runs one scan job and, when the set completes, lets the user pick one of the scanned devices and
 * reports the choice through OnDeviceSelected or OnScanCancelled. An empty result or a failed scan
 * shows an error notification instead. Everything shown or raised from here goes through the WPF
 * dispatcher. The scanned devices held by the nearby-devices model are cleared after every status
 * change.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ScanRD2SDevicesJobSet : JobSet
    {
        public delegate void DeviceSelectedHandler(IDevice device);
        public event DeviceSelectedHandler OnDeviceSelected;

        public delegate void ScanCancelledHandler();
        public event ScanCancelledHandler OnScanCancelled;

        private readonly INotificationService _notificationService;
        private readonly IWindowFactory _windowFactory;
        private readonly INearbyDevices _nearbyDevices;

        public ScanRD2SDevicesJobSet(IApplicationState applicationState, INearbyDevices nearbyDevices, IWindowFactory windowFactory, INotificationService notificationService) : base("JobSet.ScanRD2SDevices")
        {
            _nearbyDevices = nearbyDevices;
            _notificationService = notificationService;
            _windowFactory = windowFactory;

            StatusChanged += StatusChangedCallback;

            JobSetCreationJobsHelper.AddScanJob(this, applicationState, nearbyDevices);
        }

        /// <summary>
        /// Both error cases throw so that they share the single catch that shows the scan failure
        /// notification. Exceptions from the selection window or the event handlers, which
        /// Dispatcher.Invoke passes back, end up there too. The finally clause runs for every
        /// status value, including ones that are neither Completed nor Failed, so ScannedDevices is
        /// reset each time.
        /// </summary>
        private void StatusChangedCallback(object sender, JobStatus e)
        {
            try
            {
                switch (e)
                {
                    case JobStatus.Completed:
                        IReadOnlyList<IDevice> devices = GetScannedDevices();

                        if (devices != null && devices.Any()){
                            ManageDeviceSelection(devices);
                        }
                        else
                        {
                            throw new Exception("No devices found !");
                        }
                        break;

                    case JobStatus.Failed:
                        throw new Exception("Scan job failed !");
                }
            }
            catch (Exception)
            {
                _notificationService?.ShowError("Notification.ScanFail");
            }
            finally
            {
                ResetScannedDevices();
            }
        }

        private IReadOnlyList<IDevice> GetScannedDevices()
        {
            return _nearbyDevices?.ScannedDevices?.Devices;
        }

        private void ManageDeviceSelection(IReadOnlyList<IDevice> devices)
        {
            // With exactly one device it is chosen without asking; with two or more a selection
            // window is shown, and a null from it counts as a cancelled selection.
            IDevice selectedDevice = devices.Count() > 1 ? DisplayWindowToSelectDevice() : devices.First();

            if (selectedDevice == null)
            {
                DeviceSelectionCancelled();
            }
            else
            {
                DeviceSelected(selectedDevice);
            }
        }

        /// <summary>
        /// Dispatcher.Invoke blocks until the window call returns on the UI thread, so the captured
        /// local holds the user's choice when it is returned.
        /// </summary>
        private IDevice DisplayWindowToSelectDevice()
        {
            IDevice selectedDeviceFromSelection = null;

            Action action = new Action(() => { selectedDeviceFromSelection = _windowFactory.SelectOneOfDevicesWindow(); });

            Application.Current.Dispatcher.Invoke(action);

            return selectedDeviceFromSelection;
        }

        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise the handlers run on the UI thread
        /// and this call waits for them.
        /// </summary>
        private void DeviceSelectionCancelled()
        {
            if (OnScanCancelled != null)
            {
                Action scanCancelled = new Action(() => { OnScanCancelled?.Invoke(); });

                Application.Current.Dispatcher.Invoke(scanCancelled);
            }
        }

        /// <summary>
        /// Same as the cancel path: skipped without subscribers, otherwise the chosen device is
        /// passed to the handlers on the UI thread while this call waits.
        /// </summary>
        private void DeviceSelected(IDevice device)
        {
            if (OnDeviceSelected != null)
            {
                Action selectedDevice = new Action(() => { OnDeviceSelected?.Invoke(device); });

                Application.Current.Dispatcher.Invoke(selectedDevice);
            }
        }

        private void ResetScannedDevices()
        {
            _nearbyDevices.ScannedDevices = null;
        }
    }
}
