/*
 * Provides the localized choices for FirmwareFlashType on top of EnumsWithLocalizationText. Each
 * value's text comes from looking up the enum's translation key through GetLocalizationText.
 * GetDefaultValue picks the Device entry.
 */
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Localization.Models;
using NCConfigurationManager.Modules.Localization.Services;

namespace NCConfigurationManager.Modules.Gui.ViewModels.LocalizationModels
{
    public class FirmwareFlashTypeWithLocalizationText  : EnumsWithLocalizationText<FirmwareFlashType>
    {
        public FirmwareFlashTypeWithLocalizationText(ILocalizationService localizationService) : base(localizationService, typeof(FirmwareFlashType))
        {
        }

        /// <summary>
        /// Pairs the given FirmwareFlashType with the text found for its GetTranslationKey value.
        /// </summary>
        protected override EnumWithLocalizationText<FirmwareFlashType> AffectKeyTranslation(FirmwareFlashType elem)
        {
            return new EnumWithLocalizationText<FirmwareFlashType>(elem, GetLocalizationText(elem.GetTranslationKey()));
        }

        /// <summary>
        /// Get the Default Value based on the FirmwareFlashType pattern
        /// </summary>
        /// <returns></returns>
        public EnumWithLocalizationText<FirmwareFlashType> GetDefaultValue()
        {
            // Device is the preset choice, returned as the matching localized entry from GetValue.
            return GetValue(FirmwareFlashType.Device);
        }
    }
}
