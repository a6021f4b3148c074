/*
 * A bindable object with no state or behavior; its constructor does nothing.
 */
using Prism.Mvvm;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class FlashFirmwareWindowViewModel : BindableBase
    {

        public FlashFirmwareWindowViewModel()
        {

        }
    }
}
