/*
 * Chains job-set loggers. AddLogger sets the new logger on the base decorator and returns the new
 * one, so a.AddLogger(b).AddLogger(c) links a to b, then b to c.
 */
using NCConfigurationManager.Modules.Common.Services;

namespace NCConfigurationManager.Modules.Common.Extensions
{
    public static class IJobSetLoggerExtensions
    {
        public static JobSetLoggerDecorator AddLogger(this JobSetLoggerDecorator baseLogger, JobSetLoggerDecorator newLogger)
        {
            baseLogger.SetLogger(newLogger);
            return newLogger;
        }

        public static IJobSetLogger AddLogger(this JobSetLoggerDecorator baseLogger, IJobSetLogger newLogger)
        {
            baseLogger.SetLogger(newLogger);
            return newLogger;
        }
    }
}
