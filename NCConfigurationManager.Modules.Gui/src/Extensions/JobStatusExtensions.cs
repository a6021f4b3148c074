using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Extensions
{
    /// <summary>
    /// Job status extensions.
    /// </summary>
    public static class JobStatusExtensions
    {
        /// <summary>
        /// Gets the translation key of the specified <paramref name="status"/>.
        /// </summary>
        /// <param name="status">Job status.</param>
        /// <returns>Translation key of the job status.</returns>
        public static string GetTranslationKey(this JobStatus status)
        {
            // Each status maps to the key named after it.
            switch (status)
            {
                case JobStatus.Ready:
                    return "JobStatus.Ready";
                case JobStatus.Aborted:
                    return "JobStatus.Aborted";
                case JobStatus.Completed:
                    return "JobStatus.Completed";
                case JobStatus.CompletedWithWarning:
                    return "JobStatus.CompletedWithWarning";
                case JobStatus.Failed:
                    return "JobStatus.Failed";
                case JobStatus.Running:
                    return "JobStatus.Running";
                default:
                    // Any status added later shows this key until it is given its own case.
                    return "Undefined.Key";
            }
        }
    }
}
