using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Shows the parameters of a saved file, read-only.
    /// </summary>
    public partial class ReadOnlyR2DSParametersViewerWindow : Window
    {
        public ReadOnlyR2DSParametersViewerWindow()
        {
            InitializeComponent();
        }
    }
}
