/*
 * Code-behind of a user control; InitializeComponent loads its XAML layout.
 */
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
