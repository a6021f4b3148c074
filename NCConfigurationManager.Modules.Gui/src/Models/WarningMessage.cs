/*
 * Pairs a message translation key with an associated value string.
 */
namespace NCConfigurationManager.Modules.Gui.Models
{
    public class WarningMessage
    {
        public string MessageTranslationKey { get; set; }
        public string Value { get; set; }
    }
}
