using NCConfigurationManager.Modules.Gui.Models.BatchJobs;

namespace NCConfigurationManager.Modules.Gui.Extensions
{
    /// <summary>
    /// Batch type enumeration extensions.
    /// </summary>
    public static class BatchTypeExtensions
    {
        /// <summary>
        /// Translation key for batch type (i.e. read, write or reflash).
        /// </summary>
        /// <param name="elem">Batch type.</param>
        /// <returns>Translation key for batch type.</returns>
        public static string GetTranslationKey(this BatchType elem)
        {
            // Values without a case keep "Undefined.Key", so a new batch type needs its own case
            // and translation.
            string translationKey = "Undefined.Key";
            switch (elem)
            {
                case BatchType.Read:
                    translationKey = "BatchType.Read";
                    break;
                case BatchType.Write:
                    translationKey = "BatchType.Write";
                    break;
                case BatchType.Reflash:
                    translationKey = "BatchType.Reflash";
                    break;
                default:
                    break;
            }

            return translationKey;
        }
    }
}
