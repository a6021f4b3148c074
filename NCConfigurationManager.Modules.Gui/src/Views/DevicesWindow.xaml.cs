using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Gui.Events;
using Prism.Events;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Lists the scanned devices; picking one sets Result and closes the window.
    /// </summary>
    public partial class DevicesWindow : Window
    {
        public DevicesWindow(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            DialogEvents.CloseOnResult<SelectDeviceEvent, IDevice>(this, eventAggregator, device => Result = device);
        }

        public IDevice Result { get; private set; }
    }
}
