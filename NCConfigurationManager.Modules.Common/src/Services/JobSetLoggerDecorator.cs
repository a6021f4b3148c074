/*
 * Base for loggers that wrap another logger. Log forwards to the wrapped logger when one is set,
 * so an override can add its own work and call base.Log. After the parameterless constructor,
 * nothing is forwarded until SetLogger supplies a logger.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Common.Services
{
    public abstract class JobSetLoggerDecorator : IJobSetLogger
    {
        private IJobSetLogger _decoratedJobSetLogger;

        public JobSetLoggerDecorator() : this(null)
        {
        }

        public JobSetLoggerDecorator(IJobSetLogger decoratedJobSetLogger)
        {
            _decoratedJobSetLogger = decoratedJobSetLogger;
        }

        public virtual void Log(IJobSet jobSet)
        {
            _decoratedJobSetLogger?.Log(jobSet);
        }

        public void SetLogger(IJobSetLogger logger)
        {
            _decoratedJobSetLogger = logger;
        }
    }
}
