/*
 * A bindable view model with no members beyond those inherited from BindableBase.
 */
using Prism.Mvvm;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class ToolBarViewModel : BindableBase
    {
        public ToolBarViewModel()
        {
        }
    }
}
