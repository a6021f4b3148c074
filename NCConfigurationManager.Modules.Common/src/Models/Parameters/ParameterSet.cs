/*
 * Wraps a read-only list of device parameters and derives device identity from specific entries:
 * product type, id, hardware revision, battery, firmware, CMI, and a production date decoded from
 * bits of the id. Each derived property looks up its parameter by definition id and returns 0,
 * null or the enum default when the entry is missing. The class also picks which parameters to
 * write, clears the edit and force flags, copies values in from another set, and builds sets from
 * a definition with or without raw string values.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public class ParameterSet : ModelBase, IDeviceInfo
    {
        /// <summary>
        /// Shared empty set; its Parameters list is empty, so IsParametersValid returns false.
        /// </summary>
        public static readonly ParameterSet NoParameters = new ParameterSet(new List<Parameter>());

        public ParameterSet(IReadOnlyList<Parameter> parameters)
        {
            Parameters = parameters;
        }

        public List<Parameter> DefinitionMissing { get; private set; } = new List<Parameter>();

        public IReadOnlyList<Parameter> Parameters { get; }

        public ProductsEnum ProductType
        {
            get
            {
                var productTypeParameter = GetParameterForId(DeviceParametersId.ProductType);

                if (productTypeParameter == null)
                {
                    return default(ProductsEnum);
                }

                // The stored text holds the enum's numeric value, so "5" casts to the ProductsEnum
                // member with value 5. Non-numeric text makes uint.Parse throw FormatException.
                return (ProductsEnum)uint.Parse(productTypeParameter.GetValue());
            }
        }

        public uint DeviceId
        {
            get
            {
                var deviceIdParameter = GetParameterForId(DeviceParametersId.UniqueId);

                if (deviceIdParameter == null)
                {
                    return 0;
                }

                return uint.Parse(deviceIdParameter.GetValue());
            }
        }

        public ushort HardwareRevision
        {
            get
            {
                var hardwareRevisionParameter = GetParameterForId(DeviceParametersId.HardwareRevision);

                if (hardwareRevisionParameter == null)
                {
                    return 0;
                }

                return ushort.Parse(hardwareRevisionParameter.GetValue());
            }
        }

        public BatteryLevel BatteryLevel
        {
            get
            {
                var batteryLevelParam = GetParameterForId(DeviceParametersId.Battery);

                if (batteryLevelParam == null)
                {
                    return null;
                }

                // Convert.ToInt16 parses the text, and BatteryLevel splits off the low-battery
                // flag. A missing Battery entry gives null rather than a zero level.
                return new BatteryLevel(Convert.ToInt16(batteryLevelParam.GetValue()));
            }
        }

        public FirmwareInfo FirmwareInfo
        {
            get
            {
                // The typed lookup returns null both when the entry is missing and when it is not
                // a StringParameter, because GetParameterForId casts with as.
                var fwparameter = GetParameterForId<StringParameter>(DeviceParametersId.Firmware);

                if (fwparameter == null)
                {
                    return null;
                }

                return FirmwareInfo.FromRawString(fwparameter.Value);
            }
        }

        [Obsolete("Remove short value usage for CMI")]
        public short? Cmi
        {
            get
            {
                var cmiParameter = GetParameterForId<StringParameter>(DeviceParametersId.CMI);

                if (cmiParameter == null)
                {
                    return null;
                }

                // Convert.ToInt16 turns a null string into 0 and throws on text that is not a
                // 16-bit number.
                return Convert.ToInt16(cmiParameter.Value);
            }
        }

        /// <summary>
        /// Builds a Cmi object from the numeric CMI, or uses NotDefined when there is no CMI entry.
        /// The type is spelled in full because inside this class Cmi names the short? property.
        /// </summary>
        public Cmi CmiObject =>
            Cmi.HasValue ? new Cmi(Cmi.Value) : NurseCallDeviceDriverDefinitionLib.Models.Definition.Cmi.NotDefined;

        public DateTime? ProductionDate
        {
            get
            {
                // DeviceId is read once. An id of 0, which is also what a missing entry gives,
                // yields no date.
                var id = DeviceId;

                if (id == 0)
                {
                    return null;
                }

                // The date sits in the upper bits of the id: the year offset from 2000 in 6 bits
                // from bit 26, the month in 4 bits from bit 22, and the day in 5 bits from bit 17.
                // For example, 0x499A0000 decodes to year 18, month 6, day 13, giving 2018-06-13.
                uint year = ((id >> (5 + 21)) & 0x3F) + 2000;
                uint month = ((id >> (5 + 17)) & 0xF);
                uint day = ((id >> (5 + 12)) & 0x1F);

                // A zero month or day becomes 1 so a DateTime can be built. A month of 13 to 15,
                // or a day past the month's end, still makes the constructor throw
                // ArgumentOutOfRangeException.
                if (month == 0)
                {
                    month = 1;
                }

                if (day == 0)
                {
                    day = 1;
                }

                return new DateTime((int)year, (int)month, (int)day);
            }
        }

        public uint ProductionIncrementalCounter
        {
            get
            {
                uint id = DeviceId;
                // Keeps the low 12 bits of the id, 0 to 4095; for example, 0x499A0123 gives 0x123,
                // which is 291.
                return id & 0xFFF;
            }
        }

        public bool IsParametersValid()
        {
            // True when the set holds at least one parameter; no values are checked.
            return Parameters.Any();
        }

        public Parameter GetParameterForId(string parameterId) 
        {
            return GetParameterForId<Parameter>(parameterId);
        }

        public T GetParameterForId<T>(string parameterId)
            where T : Parameter
        {
            // Returns the first parameter whose definition id matches, or null when none matches
            // or the match is not a T.
            return Parameters.FirstOrDefault(p => p.Definition.Id.Equals(parameterId)) as T;
        }

        public IReadOnlyList<Parameter> GetForcedParametersToWrite()
        {
            // Only parameters with a known definition qualify, so placeholders built for unknown
            // ids in FromDefinition are never written.
            return Parameters.Where(p => p.ForceWriting && p.IsDefinitionFound).ToList();
        }

        public IReadOnlyList<Parameter> GetModifiedParameters()
        {
            return Parameters.Where(p => p.IsEdited && p.IsDefinitionFound).ToList();
        }

        public IReadOnlyList<Parameter> GetParametersToWrite(bool isBatchEnabled)
        {
            // Batch mode writes only force-flagged parameters; otherwise only edited ones are
            // written.
            if (isBatchEnabled)
            {
                return GetForcedParametersToWrite();
            }

            return GetModifiedParameters();
        }

        public void ResetModifiedParametersFlag()
        {
            foreach (Parameter parameter in Parameters)
            {
                parameter.IsEdited = false;
            }
        }

        public void ResetForceWritingParametersFlag()
        {
            foreach (Parameter parameter in Parameters)
            {
                parameter.ForceWriting = false;
            }
        }

        public void UpdateWithNewValues(ParameterSet parameterSetWithNewValues)
        {
            foreach (Parameter parameter in Parameters)
            {
                // Values are matched by definition id and passed across as text. Parameters
                // missing from the other set keep their values, and extra ones in it are ignored.
                Parameter newValue = parameterSetWithNewValues.GetParameterForId(parameter.Definition.Id);

                if (newValue!=null)
                {
                    var data = newValue.GetValue();

                    parameter.SetValue(data);
                }
            }
        }

        public ParameterSet Copy(ParameterDefinitionSet definition)
        {
            List<Parameter> newParameters = new List<Parameter>();

            foreach (var parameter in Parameters)
            {
                // Each parameter copies itself for this set's ProductType, which is re-read from
                // the parameters on every iteration.
                newParameters.Add(parameter.Copy(ProductType));
            }

            return new ParameterSet(newParameters);
        }

        public static ParameterSet FromDefinition(ParameterDefinitionSet definition, IReadOnlyDictionary<string, string> rawParameters = null, ProductsEnum? product = null)
        {
            List<Parameter> parameters = new List<Parameter>();
            // Without raw values, one parameter is made per definition with its product default. A
            // missing product falls back to the enum's default value.
            if(rawParameters == null)
            {
                foreach (ParameterDefinition parameterDefinition in definition.Definitions)
                {
                    var parameter = Parameter.FromDefinition(parameterDefinition, product.GetValueOrDefault());
                    parameters.Add(parameter);
                }
            }
            else
            {
                foreach (var item in rawParameters)
                {
                    var def = definition.GetDefinition(item.Key);

                    bool isMissingDefinition = def == null;

                    if (isMissingDefinition)
                    {
                        // An unknown key still becomes a string parameter built from the key, so
                        // its imported value is kept. IsDefinitionFound marks it as unknown below.
                        def = new ParameterDefinition(item.Key, ParameterType.String, item.Key, ProductsParameterApplicabilityFlags.None, ParameterAccessRightsFlags.NoneEepromOnly, "{0}", "", null);
                    }

                    // A known definition is dropped only when a product is given and the
                    // definition is not compatible with it. Unknown keys, and every key when no
                    // product is given, are kept.
                    if (!product.HasValue || isMissingDefinition || def.IsCompatibleWith(product.Value))
                    {
                        var parameter = Parameter.FromDefinition(def, product.GetValueOrDefault());
                        parameter.SetValue(item.Value);
                        // SetValue can mark the parameter edited, so the flag is cleared to keep
                        // loaded values out of GetModifiedParameters.
                        parameter.IsEdited = false;
                        parameter.IsDefinitionFound = !isMissingDefinition;
                        parameters.Add(parameter);
                    }
                }
            }

            return new ParameterSet(parameters);
        }
    }
}
