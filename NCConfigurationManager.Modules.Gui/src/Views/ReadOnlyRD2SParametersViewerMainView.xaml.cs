/*
 * Code-behind of a user control; its constructor only loads its XAML layout and its bindings.
 */
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class ReadOnlyRD2SParametersViewerMainView : UserControl
    {
        public ReadOnlyRD2SParametersViewerMainView()
        {
            InitializeComponent();
        }
    }
}
