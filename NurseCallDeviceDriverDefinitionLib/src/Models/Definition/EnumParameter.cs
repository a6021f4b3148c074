/*
 * Models named enumerations for parameter definitions: EnumParameters groups EnumParameter objects
 * by name, and each one holds a list of EnumValue entries with a key, a numeric value and a
 * translation key. Values go in through EnumParameters.AddValue, which creates the enum on first
 * use and lets EnumParameter reject a repeated key. EnumParameterDefinition attaches one
 * EnumParameter to a ParameterDefinition, passed either as an object or as JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public class EnumParameter
    {
        public string Name { get; set; }
        public List<EnumValue> Values { get; set; } = new List<EnumValue>();

        /// <summary>
        /// Keys are compared case-sensitively, so 'On' and 'on' can coexist; a repeated key throws
        /// and leaves the list unchanged.
        /// </summary>
        internal void AddValue(EnumValue value)
        {
            if (Values.Exists(v => v.KeyName.Equals(value.KeyName)))
            {
                throw new Exception("Enum key '" + value.KeyName + "' already exist for enum '" + Name + "'");
            }
            Values.Add(value);
        }
    }

    public class EnumParameterDefinition : ParameterDefinition
    {
        public EnumParameterDefinition(string id, ParameterType type, EnumParameter values, string translationKey, ProductsParameterApplicabilityFlags compatibleProducts, ParameterAccessRightsFlags userRights, string stringFormat = "{0}", string description = "", IReadOnlyDictionary<string, string> variables = null)
            : base(id, type, translationKey, compatibleProducts, userRights, stringFormat, description, variables)
        {
            EnumValues = values;
        }

        /// <summary>
        /// Works like the other constructor, except that Newtonsoft.Json builds the value list from
        /// a JSON object with Name and Values members.
        /// </summary>
        public EnumParameterDefinition(string id, ParameterType type, string enumValuesJson, string translationKey, ProductsParameterApplicabilityFlags compatibleProducts, ParameterAccessRightsFlags userRights, string stringFormat = "{0}", string description = "", IReadOnlyDictionary<string, string> variables = null)
    : base(id, type, translationKey, compatibleProducts, userRights, stringFormat, description, variables)
        {
            EnumValues = JsonConvert.DeserializeObject<EnumParameter>(enumValuesJson);
        }

        public EnumParameter EnumValues { get; }
    }

    public class EnumParameters
    {
        public Dictionary<string, EnumParameter> Enums { get; set; } = new Dictionary<string, EnumParameter>();

        public void AddEnum(EnumParameter enumParam)
        {
            if (Enums.ContainsKey(enumParam.Name))
            {
                throw new Exception("Enum name '" + enumParam.Name + "' already exist");
            }
            Enums.Add(enumParam.Name, enumParam);
        }

        /// <summary>
        /// Example: adding {EnumName 'Mode', KeyName 'Off'} to an empty set creates enum 'Mode'
        /// holding one value; adding the same pair again throws from EnumParameter.AddValue.
        /// </summary>
        public void AddValue(EnumValue value)
        {
            EnumParameter enumParam = null;

            if (false == Enums.ContainsKey(value.EnumName))
            {
                enumParam = new EnumParameter { Name = value.EnumName };
                AddEnum(enumParam);
            }
            else
            {
                enumParam = Enums[value.EnumName];
            }

            enumParam.AddValue(value);
        }

        public EnumParameter GetEnumParameter(string selectEnumName)
        {
            if (false == Enums.ContainsKey(selectEnumName))
            {
                throw new Exception("Enum name '" + selectEnumName + "' doesn't exist");
            }

            return Enums[selectEnumName];
        }
    }

    public class EnumValue : IComparable
    {
        public string EnumName { get; set; }
        public string KeyName { get; set; }
        public uint Value { get; set; }
        public string TranslationKey { get; set; }

        /// <summary>
        /// Any argument that is not an EnumValue, null included, compares as -1; otherwise the
        /// result is the two unsigned Values subtracted and then cast to int.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is EnumValue item)) return -1;
            return (int)(Value - item.Value);
        }
    }
}
