/*
 * Lists nearby scanned devices as ScannedDevice items and broadcasts the device the user picks
 * through a Prism event. Other parts of the UI can react to the selection without holding a
 * reference to this view model.
 */
using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.Devices;
using NCConfigurationManager.Modules.Gui.Services;
using Prism.Events;
using Prism.Mvvm;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class DevicesWindowViewModel : BindableBase
    {
        private readonly ProductsManagerService _productsManagerService;
        private readonly IEventAggregator _eventAggregator;
        private NCConfigurationManager.Modules.Common.Models.Devices.IDevice? _selectedDevice;

        public DevicesWindowViewModel(INearbyDevices? nearbyDevices, ProductsManagerService productsManagerService, IEventAggregator eventAggregator)
        {
            _productsManagerService = productsManagerService;
            _eventAggregator = eventAggregator;

            // With no nearbyDevices the list stays null. Select is deferred, so new ScannedDevice
            // objects are built from the device collection each time the sequence is enumerated.
            ScannedDevices = nearbyDevices?.ScannedDevices
                                          .Devices
                                          .Select(d => new ScannedDevice(d.Id, d.ProductType, _productsManagerService));
        }

        public IEnumerable<ScannedDevice>? ScannedDevices { get; }

        public NCConfigurationManager.Modules.Common.Models.Devices.IDevice? SelectedDevice
        {
            get
            {
                return _selectedDevice;
            }
            set
            {
                _selectedDevice = value;
                // Publishes on every assignment, including null or an unchanged value, and raises
                // no PropertyChanged.
                _eventAggregator.GetEvent<SelectDeviceEvent>().Publish(_selectedDevice);
            }
        }
    }
}
