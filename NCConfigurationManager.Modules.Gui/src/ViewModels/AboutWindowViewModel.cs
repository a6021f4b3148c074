/*
 * A bindable object with no state or behavior; its constructor does nothing.
 */
using Prism.Mvvm;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class AboutWindowViewModel : BindableBase
    {

        public AboutWindowViewModel()
        {

        }
    }
}
