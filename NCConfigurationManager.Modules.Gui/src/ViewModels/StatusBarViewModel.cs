/*
 * A bindable view model with no members beyond those inherited from BindableBase.
 */
using Prism.Mvvm;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class StatusBarViewModel : BindableBase
    {
        public StatusBarViewModel()
        {
        }
    }
}
