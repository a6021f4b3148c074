using NCConfigurationManager.Modules.Gui.Models;

namespace NCConfigurationManager.Modules.Gui.Extensions
{
    /// <summary>
    /// Firmware flash type enumeration extensions.
    /// </summary>
    public static class FirmwareFlashTypeExtensions
    {
        /// <summary>
        /// Translation key for firmware flash type (i.e. programmer or device).
        /// </summary>
        /// <param name="elem">Firmware flas type.</param>
        /// <returns>Translation key for firmware flash type.</returns>
        public static string GetTranslationKey(this FirmwareFlashType elem)
        {
            // Values without a case keep "Undefined.Key", so a new flash type needs its own case
            // and translation.
            string translationKey = "Undefined.Key";
            switch (elem)
            {
                case FirmwareFlashType.Programmer:
                    translationKey = "FirmwareFlashType.Programmer";
                    break;
                case FirmwareFlashType.Device:
                    translationKey = "FirmwareFlashType.Device";
                    break;
                default:
                    break;
            }

            return translationKey;
        }
    }
}
