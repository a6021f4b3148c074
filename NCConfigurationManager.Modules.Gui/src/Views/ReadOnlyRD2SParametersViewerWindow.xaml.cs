using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Shows the parameters of a saved file, read-only.
    /// </summary>
    public partial class ReadOnlyRD2SParametersViewerWindow : Window
    {
        public ReadOnlyRD2SParametersViewerWindow()
        {
            InitializeComponent();
        }
    }
}
