/*
 * Turns a list of WarningInformation entries into one localized text block for display and reports
 * whether there is anything to show. Each entry yields a header line and then one indented line
 * per message holding the translated label and its raw value. A blank line follows each entry. The
 * list can be replaced through the write-only WarningInformations property. FormattedMessage is
 * rebuilt on each read and raises no change notification, so a view must read it again after a
 * replacement.
 */
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Localization.Services;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class WarningInformationsViewModel
    {
        private const string BULLET_CATEGORY = "+ ";
        private const string SEPARATOR = " : ";
        private const string BULLET_SUB_CATEGORY = "    - ";

        private readonly ILocalizationService _localizationService;
        private IReadOnlyList<WarningInformation>? _warningInformations;

        public WarningInformationsViewModel(ILocalizationService localizationService, IReadOnlyList<WarningInformation>? warningInformations)
        {
            _localizationService = localizationService;
            _warningInformations = warningInformations;
        }

        /// <summary>
        /// Indicates if informations are present
        /// </summary>
        public bool HasValue
        {
            get
            {
                // False both when the list is null and when it is empty.
                var hasValue = false;
                if (_warningInformations != null)
                {
                    hasValue = _warningInformations.Any();
                }

                return hasValue;
            }
        }

        /// <summary>
        /// Warning informations
        /// </summary>
        public IReadOnlyList<WarningInformation>? WarningInformations
        {
            set { _warningInformations = value; }
        }

        /// <summary>
        /// Message with formatted code
        /// </summary>
        public string FormattedMessage
        {
            get
            {
                var formattedString = new StringBuilder();

                // A null or empty list yields an empty string.
                if (_warningInformations?.Any() == true)
                {
                    foreach (var information in _warningInformations)
                    {
                        formattedString.Append(BULLET_CATEGORY);
                        formattedString.Append(_localizationService.GetText(information.HeaderTranslationKey));
                        // The separator ends the header line, so a header that translates to
                        // "Errors" prints as "+ Errors : " followed by a newline.
                        formattedString.Append(SEPARATOR + System.Environment.NewLine);

                        // For a message whose key translates to "Code" with Value 5, this appends
                        // "    - Code : 5" and a newline. After the last message, one more newline
                        // separates the next entry.
                        foreach (var message in information.Messages)
                        {
                            formattedString.Append(BULLET_SUB_CATEGORY);
                            formattedString.Append(_localizationService.GetText(message.MessageTranslationKey));
                            formattedString.Append(SEPARATOR);
                            formattedString.Append(message.Value);
                            formattedString.Append(System.Environment.NewLine);
                        }

                        formattedString.Append(System.Environment.NewLine);
                    }
                }

                return formattedString.ToString();
            }
        }
    }
}
