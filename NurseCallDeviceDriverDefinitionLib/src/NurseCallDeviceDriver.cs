/*
 * Builds the static catalogue of device configuration parameters that the rest of the library
 * reads. Each entry pairs a string id with a value type, a name key, a bitmask of the products it
 * applies to, access-rights flags, an optional display format, a hint key, and a string dictionary
 * holding default, minimum, maximum and per-product default JSON. Enum-typed entries also carry a
 * JSON list of their allowed keys, values and translation keys. Ids come from one running counter,
 * so the order of entries in the list decides each parameter's id.
 */
using System.Collections.Generic;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NurseCallDeviceDriverDefinitionLib
{
    public static partial class NurseCallDeviceDriver
    {
        /// <summary>
        /// Returns a newly built list on every call, holding new definition objects, so one caller
        /// changing its list does not affect another. Ids follow list position from "0" to "76":
        /// firmware update is "0", ProductType "4", Trigger1 "13", the first LE80 slot "42", and
        /// the last entry "76". Inserting, removing or reordering an entry shifts the id of every
        /// entry after it. Anything that stores or matches parameters by id would then point at a
        /// different parameter.
        /// </summary>
        public static List<ParameterDefinition> GetParameterDefinitions()
        {
            // Each entry's first argument reads this counter with a post-increment inside its
            // interpolated string. C# evaluates collection-initializer elements in source order,
            // so the first entry receives "0" and the counter then becomes 1. For example, the
            // fifth entry sees 4 and is given the id "4". Starting at any other value, or reading
            // the counter without incrementing it, would change or duplicate ids.
            var index=0;
            // Product applicability is a bitwise OR of flags, and None appears on several entries.
            // In each DefaultValueByProducts JSON, the key is a product name and "Product" is that
            // product's power-of-two bit, from 1 up to 4096, matching the ProductType enum values.
            // "{}" means no per-product overrides. For example, Trigger5 defaults to 33 but
            // carries the value 255 for RAC80, and Trigger7 defaults to 38 with 1 for UPCBA and 4
            // for RAC80. Trigger1 through Trigger12 each repeat the same Criteria JSON, so
            // changing a criterion means editing all twelve copies.
            return new List<ParameterDefinition>()
            {
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_DeviceFirmewareUpdate",
                    ProductsParameterApplicabilityFlags.PR80Bit0 | ProductsParameterApplicabilityFlags.S85Bit1 |
                    ProductsParameterApplicabilityFlags.S87Bit2 | ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 | ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.B81Bit8 | ProductsParameterApplicabilityFlags.LE80Bit9 |
                    ProductsParameterApplicabilityFlags.AP80Bit10 | ProductsParameterApplicabilityFlags.RE80Bit11 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_DeviceFirmewareUpdate_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "2047" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt32,
                    "Parameters_UniqueId",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead,
                    "{0:X}",
                    "Parameters_UniqueId_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{\"PR80\":{\"Product\":1,\"DefaultType\":1,\"Value\":null},\"S85\":{\"Product\":2,\"DefaultType\":1,\"Value\":null},\"S87\":{\"Product\":4,\"DefaultType\":1,\"Value\":null},\"S87L\":{\"Product\":8,\"DefaultType\":1,\"Value\":null},\"N86\":{\"Product\":16,\"DefaultType\":1,\"Value\":null},\"UPCBA\":{\"Product\":32,\"DefaultType\":1,\"Value\":null},\"RAC80\":{\"Product\":64,\"DefaultType\":1,\"Value\":null},\"B80A\":{\"Product\":128,\"DefaultType\":1,\"Value\":null},\"B81\":{\"Product\":256,\"DefaultType\":1,\"Value\":null},\"LE80\":{\"Product\":512,\"DefaultType\":1,\"Value\":null},\"AP80\":{\"Product\":1024,\"DefaultType\":1,\"Value\":null},\"RE80\":{\"Product\":2048,\"DefaultType\":1,\"Value\":null},\"N86_2R\":{\"Product\":4096,\"DefaultType\":1,\"Value\":null}}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt32,
                    "Parameters_AlternateId",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_AlternateId_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_UseAlternateId",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_UseAlternateId_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"ProductType\",\"Values\":[{\"EnumName\":\"ProductType\",\"KeyName\":\"S85\",\"Value\":2,\"TranslationKey\":\"Enum_ProductType_S85\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"S87\",\"Value\":4,\"TranslationKey\":\"Enum_ProductType_S87\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"S87L\",\"Value\":8,\"TranslationKey\":\"Enum_ProductType_S87L\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"N86\",\"Value\":16,\"TranslationKey\":\"Enum_ProductType_N86\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"UPCBA\",\"Value\":32,\"TranslationKey\":\"Enum_ProductType_UPCBA\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"RAC80\",\"Value\":64,\"TranslationKey\":\"Enum_ProductType_RAC80\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"B80A\",\"Value\":128,\"TranslationKey\":\"Enum_ProductType_B80A\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"B81\",\"Value\":256,\"TranslationKey\":\"Enum_ProductType_B81\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"LE80\",\"Value\":512,\"TranslationKey\":\"Enum_ProductType_LE80\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"AP80\",\"Value\":1024,\"TranslationKey\":\"Enum_ProductType_AP80\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"RE80\",\"Value\":2048,\"TranslationKey\":\"Enum_ProductType_RE80\"},{\"EnumName\":\"ProductType\",\"KeyName\":\"N86_2R\",\"Value\":4096,\"TranslationKey\":\"Enum_ProductType_N86_2R\"}]}",
                    "Parameters_ProductType",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead,
                    string.Empty,
                    "Parameters_ProductType_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{\"PR80\":{\"Product\":1,\"DefaultType\":2,\"Value\":1},\"S85\":{\"Product\":2,\"DefaultType\":2,\"Value\":2},\"S87\":{\"Product\":4,\"DefaultType\":2,\"Value\":4},\"S87L\":{\"Product\":8,\"DefaultType\":2,\"Value\":8},\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":16},\"UPCBA\":{\"Product\":32,\"DefaultType\":2,\"Value\":32},\"RAC80\":{\"Product\":64,\"DefaultType\":2,\"Value\":64},\"B80A\":{\"Product\":128,\"DefaultType\":2,\"Value\":128},\"B81\":{\"Product\":256,\"DefaultType\":2,\"Value\":256},\"LE80\":{\"Product\":512,\"DefaultType\":2,\"Value\":512},\"AP80\":{\"Product\":1024,\"DefaultType\":2,\"Value\":1024},\"RE80\":{\"Product\":2048,\"DefaultType\":2,\"Value\":2048},\"N86_2R\":{\"Product\":4096,\"DefaultType\":2,\"Value\":4096}}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_HardwareRevision",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead,
                    string.Empty,
                    "Parameters_HardwareRevision_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{\"PR80\":{\"Product\":1,\"DefaultType\":1,\"Value\":null},\"S85\":{\"Product\":2,\"DefaultType\":1,\"Value\":null},\"S87\":{\"Product\":4,\"DefaultType\":1,\"Value\":null},\"S87L\":{\"Product\":8,\"DefaultType\":1,\"Value\":null},\"N86\":{\"Product\":16,\"DefaultType\":1,\"Value\":null},\"UPCBA\":{\"Product\":32,\"DefaultType\":1,\"Value\":null},\"RAC80\":{\"Product\":64,\"DefaultType\":1,\"Value\":null},\"B80A\":{\"Product\":128,\"DefaultType\":1,\"Value\":null},\"B81\":{\"Product\":256,\"DefaultType\":1,\"Value\":null},\"LE80\":{\"Product\":512,\"DefaultType\":1,\"Value\":null},\"AP80\":{\"Product\":1024,\"DefaultType\":1,\"Value\":null},\"RE80\":{\"Product\":2048,\"DefaultType\":1,\"Value\":null},\"N86_2R\":{\"Product\":4096,\"DefaultType\":1,\"Value\":null}}" },
                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"FrequencyChannel\",\"Values\":[{\"EnumName\":\"FrequencyChannel\",\"KeyName\":\"Channel0\",\"Value\":0,\"TranslationKey\":\"Enum_FrequencyChannel_Channel0\"},{\"EnumName\":\"FrequencyChannel\",\"KeyName\":\"Channel1\",\"Value\":1,\"TranslationKey\":\"Enum_FrequencyChannel_Channel1\"},{\"EnumName\":\"FrequencyChannel\",\"KeyName\":\"Channel2\",\"Value\":2,\"TranslationKey\":\"Enum_FrequencyChannel_Channel2\"},{\"EnumName\":\"FrequencyChannel\",\"KeyName\":\"Channel3\",\"Value\":3,\"TranslationKey\":\"Enum_FrequencyChannel_Channel3\"}]}",
                    "Parameters_FrequencyChannel",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.LE80Bit9 | ProductsParameterApplicabilityFlags.AP80Bit10 |
                    ProductsParameterApplicabilityFlags.RE80Bit11 | ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_FrequencyChannel_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "3" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_SupervisionInterval",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_SupervisionInterval_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "2880" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_SupervisionWithAck",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_SupervisionWithAck_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_ArmingPlaneMode",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8,
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_ArmingPlaneMode_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_DementiaLowLimit",
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.B80ABit7,
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_DementiaLowLimit_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_DementiaHighLimit",
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.B80ABit7,
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_DementiaHighLimit_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"LE80Mode\",\"Values\":[{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode1\",\"Value\":1,\"TranslationKey\":\"Enum_LE80Mode_Mode1\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode2\",\"Value\":2,\"TranslationKey\":\"Enum_LE80Mode_Mode2\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode3\",\"Value\":3,\"TranslationKey\":\"Enum_LE80Mode_Mode3\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode4\",\"Value\":4,\"TranslationKey\":\"Enum_LE80Mode_Mode4\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode5\",\"Value\":5,\"TranslationKey\":\"Enum_LE80Mode_Mode5\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode6\",\"Value\":6,\"TranslationKey\":\"Enum_LE80Mode_Mode6\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode7\",\"Value\":7,\"TranslationKey\":\"Enum_LE80Mode_Mode7\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode8\",\"Value\":8,\"TranslationKey\":\"Enum_LE80Mode_Mode8\"},{\"EnumName\":\"LE80Mode\",\"KeyName\":\"Mode9\",\"Value\":9,\"TranslationKey\":\"Enum_LE80Mode_Mode9\"}]}",
                    "Parameters_LE80Mode",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LE80Mode_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "1" },
                        { "MaxValue", "9" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger1",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger1_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger2",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger2_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "80" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger3",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger3_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "96" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger4",
                    ProductsParameterApplicabilityFlags.None,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger4_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "112" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger5",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger5_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "33" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{\"RAC80\":{\"Product\":64,\"DefaultType\":2,\"Value\":255}}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger6",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger6_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "255" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{\"RAC80\":{\"Product\":64,\"DefaultType\":2,\"Value\":121}}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger7",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger7_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "38" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{\"UPCBA\":{\"Product\":32,\"DefaultType\":2,\"Value\":1},\"RAC80\":{\"Product\":64,\"DefaultType\":2,\"Value\":4}}" },
                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger8",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger8_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "255" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger9",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger9_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "35" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger10",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger10_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "255" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger11",
                    ProductsParameterApplicabilityFlags.UPCBABit5,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger11_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "34" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"Criteria\",\"Values\":[{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallHelp\",\"Value\":1,\"TranslationKey\":\"Enum_Criteria_CallForHelp\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Tamper\",\"Value\":2,\"TranslationKey\":\"Enum_Criteria_Tamper\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Motion\",\"Value\":3,\"TranslationKey\":\"Enum_Criteria_Motion\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorTerminal\",\"Value\":4,\"TranslationKey\":\"Enum_Criteria_DoorWindowTerminal\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Carpet\",\"Value\":5,\"TranslationKey\":\"Enum_Criteria_Carpet\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WristRem\",\"Value\":6,\"TranslationKey\":\"Enum_Criteria_WristRemoval\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Panic\",\"Value\":7,\"TranslationKey\":\"Enum_Criteria_PanicAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Bogus\",\"Value\":8,\"TranslationKey\":\"Enum_Criteria_BogusCall\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Stove\",\"Value\":9,\"TranslationKey\":\"Enum_Criteria_StoveAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fall\",\"Value\":10,\"TranslationKey\":\"Enum_Criteria_FallDetector\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_BedMat\",\"Value\":11,\"TranslationKey\":\"Enum_Criteria_BedmatAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Gas\",\"Value\":12,\"TranslationKey\":\"Enum_Criteria_GasAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CO\",\"Value\":13,\"TranslationKey\":\"Enum_Criteria_CoAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Temp\",\"Value\":14,\"TranslationKey\":\"Enum_Criteria_TempAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullSwitch\",\"Value\":15,\"TranslationKey\":\"Enum_Criteria_PullSwitchalarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_GeneralAlarm\",\"Value\":17,\"TranslationKey\":\"Enum_Criteria_GeneralAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PullCord\",\"Value\":18,\"TranslationKey\":\"Enum_Criteria_PullCord\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Lift\",\"Value\":19,\"TranslationKey\":\"Enum_Criteria_LiftAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WC\",\"Value\":20,\"TranslationKey\":\"Enum_Criteria_WcAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Enuresis\",\"Value\":21,\"TranslationKey\":\"Enum_Criteria_Enuresis\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Boundary\",\"Value\":22,\"TranslationKey\":\"Enum_Criteria_Boundary\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityLow\",\"Value\":23,\"TranslationKey\":\"Enum_Criteria_HumidityLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_HumidityHigh\",\"Value\":24,\"TranslationKey\":\"Enum_Criteria_HumidityHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TemLow\",\"Value\":25,\"TranslationKey\":\"Enum_Criteria_TemperatureLow\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TempHigh\",\"Value\":26,\"TranslationKey\":\"Enum_Criteria_TemperatureHigh\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_ManDown\",\"Value\":27,\"TranslationKey\":\"Enum_Criteria_ManDown\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Test\",\"Value\":28,\"TranslationKey\":\"Enum_Criteria_Test\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Burglar\",\"Value\":29,\"TranslationKey\":\"Enum_Criteria_Burglar\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayClose\",\"Value\":30,\"TranslationKey\":\"Enum_Criteria_RelayClose\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_RelayOpen\",\"Value\":31,\"TranslationKey\":\"Enum_Criteria_RelayOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help1\",\"Value\":33,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp1\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Help2\",\"Value\":34,\"TranslationKey\":\"Enum_Criteria_AuxiliaryHelp2\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_TechAlarm\",\"Value\":35,\"TranslationKey\":\"Enum_Criteria_TechAlarm\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Error\",\"Value\":36,\"TranslationKey\":\"Enum_Criteria_Error\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_LowBat\",\"Value\":37,\"TranslationKey\":\"Enum_Criteria_LowBat\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_PearButton\",\"Value\":38,\"TranslationKey\":\"Enum_Criteria_PearButton\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Assistance\",\"Value\":80,\"TranslationKey\":\"Enum_Criteria_Assistance\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Fire\",\"Value\":81,\"TranslationKey\":\"Enum_Criteria_Fire\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Dementia\",\"Value\":82,\"TranslationKey\":\"Enum_Criteria_Dementia\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_CallPrio\",\"Value\":96,\"TranslationKey\":\"Enum_Criteria_EmergencyCallPrio\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_AlarmCleared\",\"Value\":112,\"TranslationKey\":\"Enum_Criteria_AlarmCleared\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReed\",\"Value\":115,\"TranslationKey\":\"Enum_Criteria_DoorWindowReedRelay\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Door\",\"Value\":116,\"TranslationKey\":\"Enum_Criteria_Door\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorClosed\",\"Value\":117,\"TranslationKey\":\"Enum_Criteria_DoorClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorOpen\",\"Value\":118,\"TranslationKey\":\"Enum_Criteria_DoorOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowClosed\",\"Value\":119,\"TranslationKey\":\"Enum_Criteria_WindowClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_WindowOpen\",\"Value\":120,\"TranslationKey\":\"Enum_Criteria_WindowOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedOpen\",\"Value\":121,\"TranslationKey\":\"Enum_Criteria_DoorReedOpen\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_DoorReedClosed\",\"Value\":122,\"TranslationKey\":\"Enum_Criteria_DoorReedClosed\"},{\"EnumName\":\"Criteria\",\"KeyName\":\"CRT_Deactivated\",\"Value\":255,\"TranslationKey\":\"Enum_Criteria_Disabled\"}]}",
                    "Parameters_Trigger12",
                    ProductsParameterApplicabilityFlags.UPCBABit5,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Trigger12_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "255" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_BatteryLevel",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_BatteryLevel_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "100" },
                        { "MinValue", "0" },
                        { "MaxValue", "228" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_LowBatteryCounter",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LowBatteryCounter_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "48" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_PlaneModeStatus",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8,
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_PlaneModeStatus_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_RSSIThreshold",
                    ProductsParameterApplicabilityFlags.PR80Bit0 | ProductsParameterApplicabilityFlags.S85Bit1 |
                    ProductsParameterApplicabilityFlags.S87Bit2 | ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 | ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.B81Bit8 | ProductsParameterApplicabilityFlags.LE80Bit9 |
                    ProductsParameterApplicabilityFlags.AP80Bit10 | ProductsParameterApplicabilityFlags.RE80Bit11 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_RSSIThreshold_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "46" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_LowBatteryThreshold",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LowBatteryThreshold_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "20" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":70},\"N86_2R\":{\"Product\":4096,\"DefaultType\":2,\"Value\":70}}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_FrequencyShift",
                    ProductsParameterApplicabilityFlags.PR80Bit0 | ProductsParameterApplicabilityFlags.S85Bit1 |
                    ProductsParameterApplicabilityFlags.S87Bit2 | ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 | ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.B81Bit8 | ProductsParameterApplicabilityFlags.LE80Bit9 |
                    ProductsParameterApplicabilityFlags.AP80Bit10 | ProductsParameterApplicabilityFlags.RE80Bit11 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_FrequencyShift_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt32,
                    "Parameters_PCBASerialNumber",
                    ProductsParameterApplicabilityFlags.PR80Bit0 | ProductsParameterApplicabilityFlags.S85Bit1 |
                    ProductsParameterApplicabilityFlags.S87Bit2 | ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 | ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.B81Bit8 | ProductsParameterApplicabilityFlags.LE80Bit9 |
                    ProductsParameterApplicabilityFlags.AP80Bit10 | ProductsParameterApplicabilityFlags.RE80Bit11 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_PCBASerialNumber_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{\"PR80\":{\"Product\":1,\"DefaultType\":1,\"Value\":null},\"S85\":{\"Product\":2,\"DefaultType\":1,\"Value\":null},\"S87\":{\"Product\":4,\"DefaultType\":1,\"Value\":null},\"S87L\":{\"Product\":8,\"DefaultType\":1,\"Value\":null},\"N86\":{\"Product\":16,\"DefaultType\":1,\"Value\":null},\"UPCBA\":{\"Product\":32,\"DefaultType\":1,\"Value\":null},\"RAC80\":{\"Product\":64,\"DefaultType\":1,\"Value\":null},\"B80A\":{\"Product\":128,\"DefaultType\":1,\"Value\":null},\"B81\":{\"Product\":256,\"DefaultType\":1,\"Value\":null},\"LE80\":{\"Product\":512,\"DefaultType\":1,\"Value\":null},\"AP80\":{\"Product\":1024,\"DefaultType\":1,\"Value\":null},\"RE80\":{\"Product\":2048,\"DefaultType\":1,\"Value\":null},\"N86_2R\":{\"Product\":4096,\"DefaultType\":1,\"Value\":null}}" },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"ReceiverMode\",\"Values\":[{\"EnumName\":\"ReceiverMode\",\"KeyName\":\"RE80\",\"Value\":0,\"TranslationKey\":\"Enum_ReceiverMode_RE80\"},{\"EnumName\":\"ReceiverMode\",\"KeyName\":\"LE80\",\"Value\":1,\"TranslationKey\":\"Enum_ReceiverMode_LE80\"},{\"EnumName\":\"ReceiverMode\",\"KeyName\":\"Both\",\"Value\":2,\"TranslationKey\":\"Enum_ReceiverMode_Both\"}]}",
                    "Parameters_MultipleReceivers",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_MultipleReceivers_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "2" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_Dementia",
                    ProductsParameterApplicabilityFlags.S87LBit3,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_Dementia_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_DementiaExtended",
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.B80ABit7,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_DementiaExtended_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_ButtonActive",
                    ProductsParameterApplicabilityFlags.S87LBit3,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_ButtonActive_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_ButtonWithLocation",
                    ProductsParameterApplicabilityFlags.S87LBit3,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_ButtonWithLocation_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_CounterLowBatteryIndicator",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 | ProductsParameterApplicabilityFlags.N86Bit4 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_CounterLowBatteryIndicator_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_PresenceSelectable",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_PresenceSelectable_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":0}}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_AssistOnlyIfPresence",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_AssistOnlyIfPresence_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_DeviceDeactivation",
                    ProductsParameterApplicabilityFlags.RAC80Bit6,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_DeviceDeactivation_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_InternalAntenna",
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RE80Bit11,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_InternalAntenna_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{\"UPCBA\":{\"Product\":32,\"DefaultType\":2,\"Value\":1}}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT1",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT1_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT2",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT2_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT3",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT3_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT4",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT4_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT5",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT5_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT6",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT6_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT7",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT7_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT8",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT8_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT9",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT9_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT10",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT10_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT11",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT11_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT12",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT12_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT13",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT13_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT14",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT14_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT15",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT15_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT16",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT16_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT17",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT17_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT18",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT18_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT19",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT19_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80Slot,
                    "Parameters_LE80_SLOT20",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    "{0:X}",
                    "Parameters_LE80_SLOT20_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "0" },
                        { "DefaultValueByProducts", "{}" },
                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"AlarmAcknowledgeBadgeMode\",\"Values\":[{\"EnumName\":\"AlarmAcknowledgeBadgeMode\",\"KeyName\":\"Mode0\",\"Value\":0,\"TranslationKey\":\"Enum_AlarmAcknowledgeBadgeMode_Mode0\"},{\"EnumName\":\"AlarmAcknowledgeBadgeMode\",\"KeyName\":\"Mode2\",\"Value\":1,\"TranslationKey\":\"Enum_AlarmAcknowledgeBadgeMode_Mode2\"}]}",
                    "Parameters_BadgeWithAlarm",
                    ProductsParameterApplicabilityFlags.B80ABit7 | ProductsParameterApplicabilityFlags.B81Bit8,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_BadgeWithAlarm_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_LEDBrightness",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.AP80Bit10 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LEDBrightness_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "8" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt16,
                    "Parameters_LastLocalPosition",
                    ProductsParameterApplicabilityFlags.S87LBit3,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_LastLocalPosition_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.LE80LocalPos,
                    "Parameters_LE80_LOCAL_POSITION",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LE80_LOCAL_POSITION_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "65535" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_OutputSequence",
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6 |
                    ProductsParameterApplicabilityFlags.RE80Bit11,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_OutputSequence_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "1" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_AssistAfterClearAlarm",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.UPCBABit5 | ProductsParameterApplicabilityFlags.RAC80Bit6,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_AssistAfterClearAlarm_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_RepetitionCritTechAlarm",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_RepetitionCritTechAlarm_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_RepetitionAlarmsLevel1",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_RepetitionAlarmsLevel1_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts",
                            "{\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":1},\"N86_2R\":{\"Product\":4096,\"DefaultType\":2,\"Value\":1}}"
                        },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_RepetitionAlarmsLevel2",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_RepetitionAlarmsLevel2_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts",
                            "{\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":1},\"N86_2R\":{\"Product\":4096,\"DefaultType\":2,\"Value\":1}}"
                        },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_RepetitionAlarmsLevel3",
                    ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.S87Bit2 |
                    ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_RepetitionAlarmsLevel3_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts",
                            "{\"N86\":{\"Product\":16,\"DefaultType\":2,\"Value\":1},\"N86_2R\":{\"Product\":4096,\"DefaultType\":2,\"Value\":1}}"
                        },

                    }
                ),
                new EnumParameterDefinition(
                    $"{index++}",
                    ParameterType.Enum,
                    "{\"Name\":\"N86ClearAlarmMode\",\"Values\":[{\"EnumName\":\"N86ClearAlarmMode\",\"KeyName\":\"Mode0\",\"Value\":0,\"TranslationKey\":\"Enum_N86ClearAlarmMode_Mode0\"},{\"EnumName\":\"N86ClearAlarmMode\",\"KeyName\":\"Mode1\",\"Value\":1,\"TranslationKey\":\"Enum_N86ClearAlarmMode_Mode1\"},{\"EnumName\":\"N86ClearAlarmMode\",\"KeyName\":\"Mode2\",\"Value\":2,\"TranslationKey\":\"Enum_N86ClearAlarmMode_Mode2\"}]}",
                    "Parameters_N86OperatingMode",
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_N86OperatingMode_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "2" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_LE80ReducedRange",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LE80ReducedRange_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.UInt8,
                    "Parameters_S2LPOscillatorConfig",
                    ProductsParameterApplicabilityFlags.PR80Bit0 | ProductsParameterApplicabilityFlags.S85Bit1 |
                    ProductsParameterApplicabilityFlags.S87Bit2 | ProductsParameterApplicabilityFlags.S87LBit3 |
                    ProductsParameterApplicabilityFlags.N86Bit4 | ProductsParameterApplicabilityFlags.UPCBABit5 |
                    ProductsParameterApplicabilityFlags.RAC80Bit6 | ProductsParameterApplicabilityFlags.B80ABit7 |
                    ProductsParameterApplicabilityFlags.B81Bit8 | ProductsParameterApplicabilityFlags.LE80Bit9 |
                    ProductsParameterApplicabilityFlags.AP80Bit10 | ProductsParameterApplicabilityFlags.RE80Bit11 |
                    ProductsParameterApplicabilityFlags.N86_2RBit12,
                    ParameterAccessRightsFlags.NoneEepromOnly,
                    string.Empty,
                    "Parameters_S2LPOscillatorConfig_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "255" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_ForwardSupervisionDisabled",
                    ProductsParameterApplicabilityFlags.AP80Bit10,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_ForwardSupervisionDisabled_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
                new ParameterDefinition(
                    $"{index++}",
                    ParameterType.Boolean,
                    "Parameters_LE80PeriphSingleTargetRX",
                    ProductsParameterApplicabilityFlags.LE80Bit9,
                    ParameterAccessRightsFlags.UserRead | ParameterAccessRightsFlags.UserWrite |
                    ParameterAccessRightsFlags.FirmwareDefaultValueReset,
                    string.Empty,
                    "Parameters_LE80PeriphSingleTargetRX_Hint",
                    new Dictionary<string, string>
                    {
                        { "DefaultValue", "0" },
                        { "MinValue", "0" },
                        { "MaxValue", "1" },
                        { "DefaultValueByProducts", "{}" },

                    }
                ),
            };
        }
    }
}
