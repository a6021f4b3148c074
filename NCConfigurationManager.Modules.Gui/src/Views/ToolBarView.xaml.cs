/*
 * Code-behind of a user control; InitializeComponent loads its XAML layout and bindings.
 */
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class ToolBarView : UserControl
    {
        public ToolBarView()
        {
            InitializeComponent();
        }
    }
}
