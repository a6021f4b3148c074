/*
 * Code-behind of a user control; InitializeComponent loads its XAML layout and bindings.
 */
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class ProgrammerStatusView : UserControl
    {
        public ProgrammerStatusView()
        {
            InitializeComponent();
        }
    }
}
