/*
 * Code-behind of a user control; its constructor only loads the XAML layout and bindings.
 */
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class ExportImportActionsView : UserControl
    {
        public ExportImportActionsView()
        {
            InitializeComponent();
        }
    }
}
