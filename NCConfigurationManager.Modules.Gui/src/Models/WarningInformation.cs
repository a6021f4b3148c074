/*
 * A warning group made of a header translation key, fixed at construction, and a message list that
 * starts empty and can be replaced whole.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class WarningInformation
    {
        public WarningInformation(string headerMessageTranslationKey)
        {
            HeaderTranslationKey = headerMessageTranslationKey;
            Messages = new List<WarningMessage>();
        }

        public string HeaderTranslationKey { get; private set; }
        public IReadOnlyList<WarningMessage> Messages { get; set; }
    }
}
