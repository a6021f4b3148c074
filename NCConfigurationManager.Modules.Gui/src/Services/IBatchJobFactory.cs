/*
 * Builds an IBatchJob from a BatchJobConfiguration.
 */
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public interface IBatchJobFactory
    {
        IBatchJob Create(BatchJobConfiguration configuration);
    }
}
