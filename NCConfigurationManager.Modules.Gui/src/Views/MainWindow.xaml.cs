using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// The shell: menu, tool bar, device data, logs and status bar.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
