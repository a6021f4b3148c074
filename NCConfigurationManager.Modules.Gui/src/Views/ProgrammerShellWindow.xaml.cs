using System;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// The programmer shell; closing it releases the shell's view model.
    /// </summary>
    public partial class ProgrammerShellWindow : Window
    {
        public ProgrammerShellWindow()
        {
            InitializeComponent();
            Closed += (sender, e) => (ShellView.DataContext as IDisposable)?.Dispose();
        }
    }
}
