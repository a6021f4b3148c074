using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Models;
using Prism.Events;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// The firmware flash dialog: Result is the configuration its Flash button publishes, or null
    /// when it is closed.
    /// </summary>
    public partial class FlashFirmwareWindow : Window
    {
        public FlashFirmwareWindow(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            DialogEvents.CloseOnResult<FlashFirmwareEvent, FirmwareFlashConfiguration>(this, eventAggregator, configuration => Result = configuration);
            DialogEvents.CloseOnCloseWindowEvent(this, eventAggregator);
        }

        public FirmwareFlashConfiguration Result { get; private set; }
    }
}
