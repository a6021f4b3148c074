using System;
using System.Collections.Generic;
using System.Linq;
using NCConfigurationManager.Modules.Localization.Services;

namespace NCConfigurationManager.Modules.Localization.Models
{
    /// <summary>
    /// Every value of an enum with its translated text; a subclass tells which key each value has.
    /// </summary>
    public abstract class EnumsWithLocalizationText<T>
    {
        private readonly ILocalizationService _localizationService;
        private readonly Type _enumType;

        protected EnumsWithLocalizationText(ILocalizationService localizationService, Type enumType)
        {
            _localizationService = localizationService;
            _enumType = enumType;
        }

        protected abstract EnumWithLocalizationText<T> AffectKeyTranslation(T elem);

        protected string GetLocalizationText(string key)
        {
            return _localizationService.GetText(key);
        }

        public EnumWithLocalizationText<T> GetValue(T elem)
        {
            return AffectKeyTranslation(elem);
        }

        /// <summary>
        /// Built anew on each call, so the texts follow the current culture.
        /// </summary>
        public IEnumerable<EnumWithLocalizationText<T>> GetValuesOrderedbyText()
        {
            return Enum.GetValues(_enumType).Cast<T>().Select(AffectKeyTranslation).OrderBy(e => e.Text).ToList();
        }
    }
}
