using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Localization.Services;
using Serilog;

namespace NCConfigurationManager.Modules.Gui.Loggers
{
    /// <summary>
    /// Decorate job set presenter so that it will print the status of the job set in the file.
    /// </summary>
    public class EndedJobSetLoggerDecorator : JobSetLoggerDecorator
    {
        private readonly ILogger _logger;
        private readonly ILocalizationService _localizationService;

        public EndedJobSetLoggerDecorator(ILogger logger, ILocalizationService localizationService)
        {
            _logger = logger;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Called on every status change; only final statuses produce an ENDED line.
        /// </summary>
        public override void Log(IJobSet jobSet)
        {
            base.Log(jobSet);

            // Ready and Running mean the job is still running, so nothing is written yet.
            if (jobSet.Status == JobStatus.Ready || jobSet.Status == JobStatus.Running)
            {
                // Job hasn't ended, don't print anything.
                return;
            }

            string message = $" --- ENDED   --- {_localizationService.GetText(jobSet.Name)}, {jobSet.Details}, {jobSet.Details2}";
            // Any status not listed here falls through without writing anything.
            switch (jobSet.Status)
            {
                // CompletedWithWarning is logged at Information level, the same as Completed, while
                // Failed and Aborted go to Error.
                case JobStatus.Completed:
                case JobStatus.CompletedWithWarning:
                    _logger.Information(message);
                    break;
                case JobStatus.Failed:
                case JobStatus.Aborted:
                    _logger.Error(message);
                    break;
            }
        }
    }
}
