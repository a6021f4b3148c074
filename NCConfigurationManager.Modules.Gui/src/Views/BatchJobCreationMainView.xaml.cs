using System.Windows;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    public partial class BatchJobCreationMainView : UserControl
    {
        public BatchJobCreationMainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list opens on the default its Tag holds (the view model's SelectedDefault...).
        /// </summary>
        private void SelectDefault(object sender, RoutedEventArgs e)
        {
            var list = (ComboBox)sender;
            list.SelectedItem = list.Tag;
        }
    }
}
