/*
 * Wraps a single ToggleBatchModeJob and fills Details and Details2 from the batch configuration
 * the job will use.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ToggleBatchModeJobSet : JobSet
    {

        public ToggleBatchModeJobSet(IApplicationState applicationState, IBatchJobFactory batchJobFactory, BatchJobConfiguration batchJobConfiguration, ProductsManagerService productsManagerService) : base("JobSet.ToggleBatchMode")
        {
            var toggleBatchModeJob = new ToggleBatchModeJob(applicationState, batchJobFactory, batchJobConfiguration);

            // The Disable key is the default, kept when the configuration is null or its Type
            // matches none of the cases below.
            string DetailsString = "JobSet.ToggleBatchMode.Disable";
            string Details2String = string.Empty;
            if (batchJobConfiguration != null)
            {
                switch (batchJobConfiguration.Type)
                {
                    // Read leaves Details2 empty; Reflash lists the translated products of the
                    // firmware family joined with ", "; Write gives the translated product type.
                    case BatchType.Read:
                        DetailsString = "JobSet.ToggleBatchMode.NewReadBatchJob";
                        break;
                    case BatchType.Reflash:
                        DetailsString = "JobSet.ToggleBatchMode.NewReflashBatchJob";
                        Details2String += productsManagerService.GetProductsTranslation(batchJobConfiguration.FirmwareFamily.ProductsAsList, ", ");
                        break;
                    case BatchType.Write:
                        DetailsString = "JobSet.ToggleBatchMode.NewWriteBatchJob";
                        Details2String += productsManagerService.GetProductTranslation(batchJobConfiguration.ProductType);
                        break;
                }
            }

            Details = DetailsString ?? ""; 
            Details2 = Details2String ?? ""; 
            AddJob(toggleBatchModeJob);
        }
    }
}
