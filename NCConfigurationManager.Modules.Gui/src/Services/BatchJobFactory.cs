/*
 * Turns a batch configuration into a new job object for each call, choosing the job class by the
 * configuration's batch type. The factory keeps only the shared services that it passes on to the
 * jobs.
 */
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Localization.Services;
using System;

namespace NCConfigurationManager.Modules.Gui.Services
{
    /// <summary>
    /// Builds the read, write or reflash batch job that the configuration's type names.
    /// </summary>
    public class BatchJobFactory : IBatchJobFactory
    {
        private readonly IJobService _jobService;
        private readonly IApplicationState _applicationState;
        private readonly INotificationService _notificationService;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly ILocalizationService _localizationService;
        private readonly ProductsManagerService _productsManagerService;

        public BatchJobFactory(IJobService jobService, IApplicationState applicationState, INotificationService notificationService,
            IMessageBoxFactory messageBoxFactory, ILocalizationService localizationService, ProductsManagerService productsManagerService)
        {
            _jobService = jobService;
            _applicationState = applicationState;
            _notificationService = notificationService;
            _messageBoxFactory = messageBoxFactory;
            _localizationService = localizationService;
            _productsManagerService = productsManagerService;
        }

        /// <summary>
        /// A read job ignores the configuration. A write job needs only the product, looked up
        /// through the products manager. A reflash job gets the whole configuration and its
        /// firmware family.
        /// </summary>
        public IBatchJob Create(BatchJobConfiguration configuration)
        {
            switch (configuration.Type)
            {
                case BatchType.Read:
                    return new ReadBatchJob(_jobService, _applicationState, _notificationService);
                case BatchType.Write:
                    return new WriteBatchJob(_productsManagerService.GetProductType(configuration.ProductType), _jobService, _applicationState,
                        _notificationService, _messageBoxFactory, _localizationService);
                case BatchType.Reflash:
                    return new ReflashBatchJob(configuration, configuration.FirmwareFamily, _jobService, _applicationState, _notificationService,
                        _messageBoxFactory, _localizationService, _productsManagerService);
                default:
                    // Any other type value throws, and the exception carries the value.
                    throw new ArgumentOutOfRangeException(nameof(configuration), configuration.Type, "Unknown batch type");
            }
        }
    }
}
