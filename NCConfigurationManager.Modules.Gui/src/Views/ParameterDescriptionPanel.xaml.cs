using CommonServiceLocator;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Shows the name and description of the selected parameter. Its data context is the bindable
    /// ViewModels.ParameterDescriptionView, which has no view model name to be found by.
    /// </summary>
    public partial class ParameterDescriptionPanel : UserControl
    {
        public ParameterDescriptionPanel()
        {
            InitializeComponent();
            if (ServiceLocator.IsLocationProviderSet)
            {
                DataContext = ServiceLocator.Current.GetInstance<ViewModels.ParameterDescriptionView>();
            }
        }
    }
}
