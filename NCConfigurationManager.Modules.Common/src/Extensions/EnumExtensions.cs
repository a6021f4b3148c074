/*
 * Extension methods that turn an enum value into display text. GetDescription reads the
 * DescriptionAttribute on the matching enum member, and GetDescriptionTranslated passes that text
 * to a localization service as a lookup key.
 */
using NCConfigurationManager.Modules.Localization.Services;
using System;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Common.Extensions
{
    public static class EnumExtensions
    {
        public static string GetDescription<T>(this T enumerationValue)
        where T : struct
        {
            Type type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                throw new ArgumentException("enumerationValue must be of Enum type", nameof(enumerationValue));
            }

            // ToString gives the member name, so JobStatus.Running looks up "Running". A value
            // with no single named member, such as an unnamed number or a flag combination, finds
            // no member and falls through to that same string.
            System.Reflection.MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo.Length > 0)
            {
                object[] attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs.Length > 0)
                {
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }

            return enumerationValue.ToString();
        }

        public static string GetDescriptionTranslated<T>(this T enumerationValue, ILocalizationService localizationService)
                    where T : struct
        {
            // The description, e.g. "JobStatus.Running", is the key handed to GetText.
            string description = GetDescription(enumerationValue);
            return localizationService.GetText(description);
        }
    }
}
