/*
 * Wraps a CmiSupervision result for display in the GUI. AreCmiDifferent exposes its mismatch flag,
 * and ErrorSummary builds a localized, multi-line text from it. The text starts with the CMI
 * values read from the device and known by the software, followed by a blank line. It then either
 * lists the parameters whose definition was not found and asks for an update, or adds a single
 * line saying the difference seems to have no impact.
 */
using NCConfigurationManager.Modules.Localization.Services;
using System.Linq;
using System.Text;

namespace NCConfigurationManager.Modules.Gui.Models.Cmi
{
    public class CmiSupervisionUI
    {
        #region Members

        private readonly ILocalizationService _localizationService;
        public readonly CmiSupervision _cmiSupervision;

        #endregion

        #region Constructors

        public CmiSupervisionUI(ILocalizationService localizationService, CmiSupervision cmiSupervision)
        {
            _localizationService = localizationService;
            _cmiSupervision = cmiSupervision;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns false when no supervision object was given, as well as when its Mismatch flag is
        /// false.
        /// </summary>
        public bool AreCmiDifferent => _cmiSupervision?.Mismatch ?? false;

        public string ErrorSummary
        {
            get
            {
                ILocalizationService tr = _localizationService;
                StringBuilder builder = new StringBuilder();

                void AddCmiInformation()
                {
                    builder.AppendLine(tr.GetText("Cmi.Supervision.Description"));
                    builder.AppendLine($"+ {tr.GetText("Cmi.Supervision.CmiRead")}: {_cmiSupervision.CmiInDevice.Value}");
                    builder.AppendLine($"+ {tr.GetText("Cmi.Supervision.CmiInSoftware")}: {_cmiSupervision.CmiInSoftware.Value}");
                }

                void AddMissingParametersInSoftware()
                {
                    string id = tr.GetText("Parameter.Id");
                    string value = tr.GetText("Parameter.Value");

                    builder.AppendLine(tr.GetText("Cmi.Supervision.ParametersMissingInSoftware"));

                    foreach (Common.Models.Parameters.Parameter parameter in _cmiSupervision.ParametersWithDefinitionNotFound)
                    {
                        // The words for Id and Value are localized. If they translate to "Id" and
                        // "Value", a parameter with id 12 and value 3 gives "- Id = 12, Value =
                        // 3".
                        builder.AppendLine("- " + id + " = " + parameter.Definition.Id + ", " + value + " = " + parameter.GetValue());
                    }

                    builder.AppendLine(tr.GetText("Cmi.Supervision.PleaseUpdateDeviceOrSoftwareToLatest"));
                }

                void AddNoImpactInformation()
                {
                    builder.AppendLine(tr.GetText("Cmi.Supervision.SeemsHaveNoImpact"));
                }

                AddCmiInformation();
                builder.AppendLine();

                // An empty ParametersWithDefinitionNotFound collection selects the no-impact
                // message. Any entry selects the list and the update prompt instead.
                bool areCrucialParametersMissingInSoftware = _cmiSupervision.ParametersWithDefinitionNotFound.Any();
                if (areCrucialParametersMissingInSoftware)
                {
                    AddMissingParametersInSoftware();
                }
                else
                {
                    AddNoImpactInformation();
                }

                return builder.ToString();
            }
        }

        #endregion
    }
}
