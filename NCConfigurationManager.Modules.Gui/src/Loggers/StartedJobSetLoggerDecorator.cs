using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Localization.Services;
using Serilog;

namespace NCConfigurationManager.Modules.Gui.Loggers
{
    /// <summary>
    /// Decorate job set presenter so that it will print to file the status of the job set when it starts.
    /// </summary>
    public class StartedJobSetLoggerDecorator : JobSetLoggerDecorator
    {
        private readonly ILogger _logger;
        private readonly ILocalizationService _localizationService;

        public StartedJobSetLoggerDecorator(ILogger logger, ILocalizationService localizationService)
        {
            _logger = logger;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Writes a STARTED line only for the Running status, so a job that passes through Running
        /// once is logged once.
        /// </summary>
        public override void Log(IJobSet jobSet)
        {
            base.Log(jobSet);

            if (jobSet.Status != JobStatus.Running)
            {
                // Job isn't ongoing don't print anything.
                return;
            }

            _logger.Information($" --- STARTED --- {_localizationService.GetText(jobSet.Name)}, {jobSet.Details}, {jobSet.Details2}");
        }
    }
}
