/*
 * An empty BindableBase: it has no state, commands or behaviour.
 */
using Prism.Commands;
using Prism.Mvvm;

namespace NCConfigurationManager.Modules.Gui.ViewModels;

public class ProgrammerShellWindowViewModel : BindableBase
{
    // Constructor
    public ProgrammerShellWindowViewModel()
    {
    }
}
