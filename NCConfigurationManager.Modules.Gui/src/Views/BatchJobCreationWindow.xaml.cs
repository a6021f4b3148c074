using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using Prism.Events;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// The batch creation dialog: Result is the configuration its Apply button publishes, or null
    /// when it is closed.
    /// </summary>
    public partial class BatchJobCreationWindow : Window
    {
        public BatchJobCreationWindow(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            DialogEvents.CloseOnResult<CreateBatchJobEvent, BatchJobConfiguration>(this, eventAggregator, configuration => Result = configuration);
            DialogEvents.CloseOnCloseWindowEvent(this, eventAggregator);
        }

        public BatchJobConfiguration Result { get; private set; }
    }
}
