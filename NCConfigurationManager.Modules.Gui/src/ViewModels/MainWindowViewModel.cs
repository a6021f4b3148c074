/*
 * A bindable object with no properties, commands or state; its constructor and its private-members
 * region are both empty, so nothing is set up here.
 */
using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Localization.Models;
using NCConfigurationManager.Modules.Settings.Services;
using Prism.Events;
using Serilog;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class MainWindowViewModel : Prism.Mvvm.BindableBase
    {
        #region Private Members

        #endregion

        public MainWindowViewModel()
        {
        }
    }
}
