/*
 * Prism pub-sub event whose payload is a batch job configuration.
 */
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;

using Prism.Events;

namespace NCConfigurationManager.Modules.Gui.Events
{
    public class CreateBatchJobEvent : PubSubEvent<BatchJobConfiguration>
    {
    }
}
