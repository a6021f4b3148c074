/*
 * Produces the text shown when a batch write completed but some parameters were not supported. It
 * prints one heading line from a fixed translation key, then one indented line per unsupported
 * parameter with the name translated from that parameter's definition. HasValue reports whether
 * the list holds any entries. The list can be swapped through the write-only setter, and
 * ErrorSummary is rebuilt on each read.
 */
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class WriteBatchJobUnsupportedParametersViewModel
    {
        private const string BULLET_CATEGORY = "+ ";
        private const string BULLET_SUB_CATEGORY = "    - ";
        private const string SEPARATOR = " : ";

        private IReadOnlyList<string>? _unsupportedParameters;
        private ILocalizationService _localizationService;
        private readonly ParameterDefinitionSet _parameterDefinitionSet;

        public WriteBatchJobUnsupportedParametersViewModel(ILocalizationService localizationService,
                                                           ParameterDefinitionSet parameterDefinitionSet,
                                                           IReadOnlyList<string>? unsupportedParameters)
        {
            _localizationService = localizationService;
            _parameterDefinitionSet = parameterDefinitionSet;
            _unsupportedParameters = unsupportedParameters;
        }

        /// <summary>
        /// Indicates if informations are present
        /// </summary>
        public bool HasValue
        {
            get
            {
                var hasValue = false;
                if (_unsupportedParameters != null)
                {
                    // False for a null list as well as an empty one; Count is used here where
                    // ErrorSummary uses Any, with the same outcome.
                    hasValue = _unsupportedParameters.Count > 0;
                }

                return hasValue;
            }
        }

        /// <summary>
        /// Warning informations
        /// </summary>
        public IReadOnlyList<string>? UnsupportedParameters
        {
            set { _unsupportedParameters = value; }
        }

        /// <summary>
        /// Message with formatted code
        /// </summary>
        public string ErrorSummary
        {
            get
            {
                var formattedString = new StringBuilder();

                // A null or empty list yields an empty string, with no heading.
                if (_unsupportedParameters?.Any() == true)
                {
                    formattedString.Append(BULLET_CATEGORY);
                    // The heading text is fixed; it does not depend on which parameters are
                    // listed.
                    formattedString.Append(_localizationService.GetText("Job.WriteRD2SParameters.Success.WithUnsupportedParameter"));
                    formattedString.Append(SEPARATOR + System.Environment.NewLine);

                    foreach (var parameter in _unsupportedParameters)
                    {
                        formattedString.Append(BULLET_SUB_CATEGORY);
                        // Each list entry is used as an identifier to look up a definition, and
                        // the printed text is that definition's translated key, not the
                        // identifier. For ["P1", "P2"] the result is the heading line followed by
                        // two "    - " lines, one per definition.
                        formattedString.Append(_localizationService.GetText(_parameterDefinitionSet.GetDefinition(parameter).TranslationKey));
                        formattedString.Append(System.Environment.NewLine);
                    }
                }

                return formattedString.ToString();

            }
        }
    }
}
