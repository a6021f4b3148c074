/*
 * Provides the localized choices for BatchType on top of EnumsWithLocalizationText. Each value's
 * text comes from looking up the enum's translation key through GetLocalizationText.
 * GetDefaultValue picks the Read entry.
 */
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Localization.Models;
using NCConfigurationManager.Modules.Localization.Services;
using Prism.Mvvm;
namespace NCConfigurationManager.Modules.Gui.ViewModels.LocalizationModels
{
    public class BatchTypeWithLocalizationText  : EnumsWithLocalizationText<BatchType>
    {
        public BatchTypeWithLocalizationText(ILocalizationService localizationService) : base(localizationService, typeof(BatchType))
        {
        }

        /// <summary>
        /// Pairs the given BatchType with the text found for its GetTranslationKey value.
        /// </summary>
        protected override EnumWithLocalizationText<BatchType> AffectKeyTranslation(BatchType elem)
        {
            return new EnumWithLocalizationText<BatchType>(elem, GetLocalizationText(elem.GetTranslationKey()));
        }

        /// <summary>
        /// Get the Default Value based on the BatchType pattern
        /// </summary>
        /// <returns></returns>
        public EnumWithLocalizationText<BatchType> GetDefaultValue()
        {
            // Read is the preset choice, returned as the matching localized entry from GetValue.
            return GetValue(BatchType.Read);
        }
    }
}
