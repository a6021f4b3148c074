using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class ReadOnlyR2DSParametersViewerMainView : UserControl
    {
        public ReadOnlyR2DSParametersViewerMainView()
        {
            InitializeComponent();
        }
    }
}
