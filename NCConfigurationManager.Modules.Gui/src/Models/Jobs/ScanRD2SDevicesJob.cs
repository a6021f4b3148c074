/*
 * Scans for nearby RD2S devices through the programmer and publishes the result on the
 * nearby-devices model. The scan runs only when no other programmer action is in progress, and it
 * runs inside a status scope. The command's result, if any, is turned into a DeviceSet whose
 * devices carry a numeric id and a product type.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.SerialCommunication.Models;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ScanRD2SDevicesJob : JobBase
    {
        private readonly IApplicationState _applicationState;
        private readonly INearbyDevices _nearbyDevices;

        public ScanRD2SDevicesJob(IApplicationState applicationState, INearbyDevices nearbyDevices, IReadOnlyList<IJob> dependencies = null) :
            base("Job.ScanRD2SDevices", dependencies)
        {

            _applicationState = applicationState;
            _nearbyDevices = nearbyDevices;
        }

        protected override bool ExecuteInternal()
        {
           
            if (_applicationState.IsProgrammerActionInProgress)
            { 
                return false;
            }

            // The two helpers are disposed in reverse order, so the status scope ends before the
            // programmer action scope.
            using (new ProgrammerActionHelper(_applicationState))
            using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.ReadingDeviceData"))
            {
                var scanCommand = new ScanCommand(_applicationState.RD2SProgrammer);
                scanCommand.Execute();
                DeviceSet devices = null;
                if (scanCommand.HasResponse())
                {
                    devices = GetScannedDeviceSet(scanCommand.Result);
                }

                // The nearby devices are updated even when there was no response, so a failed scan
                // replaces any earlier result with null; the job then returns false.
                UpdateNearbyDevices(devices);
                if (devices == null)
                {
                    return false;
                }
            }

            return true;
        }

        private DeviceSet GetScannedDeviceSet(RD2SDevices scannedDevices)
        {
            if (scannedDevices == null)
            {
                return null;
            }

            return new DeviceSet(FormatScannedDevices(scannedDevices));
        }

        private List<Device> FormatScannedDevices(RD2SDevices scannedDevices)
        {
            // Each key becomes the device id, and each value is parsed as an unsigned number and
            // cast to the product enum, so a value "5" gives product 5. A value that is not a
            // number makes uint.Parse throw.
            return scannedDevices.Devices.Select(x => new Device(Convert.ToUInt32(x.Key), (NurseCallDeviceDriverDefinitionLib.Models.Definition.ProductsEnum)uint.Parse(x.Value))).ToList();
        }

        private void UpdateNearbyDevices(DeviceSet devices)
        {
            _nearbyDevices.ScannedDevices = devices;
        }
    }
}
