/*
 * Writes and reads device parameter files in plain text. Header lines start with "// " and hold
 * "Key: value" pairs for product, serial number in hex, firmware, production date, parameters
 * version and generated date, and every other line is "id:value". Export writes the header and
 * then the parameters. Import passes each line to both readers, which split it on the first ':'
 * and then either map known header keys into the header object or add a parameter. A line without
 * ':' throws ImportParametersException, and bad header values surface as parse exceptions.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Utilities;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ExportImportService : IExportImportService
    {
        /// <summary>
        /// A line is a header line exactly when it starts with this prefix, trailing space
        /// included, so "//x" is read as a parameter.
        /// </summary>
        private const string DeviceDetailsPrefix = "// ";
        private const char ParameterKeyValueSeparator = ':';
        private const char DeviceDetailsKeyValueAdditionalSeparator = ' ';
        private const string DeviceDetailsProduct = "Product";
        private const string DeviceDetailsSerialNumber = "Serial number";
        private const string DeviceDetailsFirmware = "Firmware";
        private const string DeviceDetailsProductionDate = "Production date";
        private const string DateFormat = "yyyy-MM-dd";

        private const string DeviceDetailsCmi = "Parameters version";
        private const string GeneratedDate = "Generated date";

        public void Export(string filePath, IExportedParametersInfo parameters)
        {
            StringBuilder sb = new StringBuilder();

            AddDeviceDetails(sb, parameters.Header);

            AddParameters(sb, parameters.Parameters);

            File.WriteAllText(filePath, sb.ToString());
        }

        public IImportedParametersInfo Import(string filePath)
        {
            var data = new ImportedDeviceInformation();
            // The two readers test opposite conditions, so only one of them acts on a given line.
            // A blank line lacks the prefix, reaches the parameter reader and throws because it
            // has no ':'.
            foreach (var line in File.ReadAllLines(filePath))
            {
                ReadHeaderLine(data, line);
                ReadParameterLine(data, line);
            }

            return data;
        }

        private void ReadParameterLine(ImportedDeviceInformation parameters, string line)
        {
            if (IsParameter(line))
            {
                // Parameter lines are not trimmed, so spaces around the ':' stay in the id and the
                // value.
                var (key, value) = SplitLineInValues(line);
                parameters.AddParameter(new ParameterIO
                {
                    Id = key,
                    Value = value
                });
            }
        }

        private void ReadHeaderLine(ImportedDeviceInformation parameters, string line)
        {
            if (IsHeaderInformation(line))
            {
                // Removing the prefix turns "// Product: X" into "Product: X", so the key has no
                // leading space but the value keeps one, which the mapper trims.
                line = line.Remove(0, DeviceDetailsPrefix.Length);

                var (key, value) = SplitLineInValues(line);

                // The raw line is kept even when the mapper skips it for an unknown key or an
                // empty value.
                parameters.AddHeaderRawLine(line);
                MapStringValueToHeaderInformations(parameters.HeaderInformations, (key, value));
            }
        }

        private static (string key, string value) SplitLineInValues(string line)
        {
            // Only the first ':' separates, so a value that itself contains ':' is kept whole.
            var splits = line.Split(ParameterKeyValueSeparator, 2);

            if (splits.Count() != 2)
            {
                throw new ImportParametersException("line not valid " + line);
            }

            return (splits[0], splits[1]);
        }

        private void MapStringValueToHeaderInformations(ParametersHeaderIO headerInformations, (string key, string value) lineValues)
        {
            // Trimming removes the space the exporter writes after ':'. Keys are not trimmed, so
            // "Product :" would match no case.
            var value = lineValues.value.Trim();
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            switch (lineValues.key)
            {
                case DeviceDetailsProduct:
                    // Unrecognised product names map to NotSupported instead of failing. This
                    // TryParse is case-sensitive and also accepts numeric text.
                    var isKnownProduct = Enum.TryParse(value, out ProductsEnum productEnum);
                    headerInformations.ProductType = isKnownProduct ? productEnum : ProductsEnum.NotSupported;
                    break;
                case DeviceDetailsSerialNumber:
                    // The serial number is hex without a 0x prefix, as the :X format writes it on
                    // export; "1A2B" gives 6699.
                    headerInformations.DeviceId = uint.Parse(value, NumberStyles.HexNumber);
                    break;
                case DeviceDetailsFirmware:
                    headerInformations.FirmwareInfo = value;
                    break;
                case DeviceDetailsProductionDate:
                    // Only the exact yyyy-MM-dd form is accepted, and anything else throws
                    // FormatException.
                    headerInformations.ProductionDate = DateTime.ParseExact(value, DateFormat, CultureInfo.InvariantCulture);
                    break;
                case DeviceDetailsCmi:
                    headerInformations.Cmi = short.Parse(value, CultureInfo.InvariantCulture);
                    break;
                // Unknown keys, including the generated date, are ignored on import.
                default:
                    break;
            }
        }

        private void AddDeviceDetails(StringBuilder builder, IParametersHeaderIO info)
        {
            var separatorString = ParameterKeyValueSeparator + DeviceDetailsKeyValueAdditionalSeparator.ToString();

            var lines = new List<string>
            {
                info.ProductType != ProductsEnum.NotSupported ? $"{DeviceDetailsProduct}{separatorString}{info.ProductType}" : null,
                info.DeviceId > 0 ? $"{DeviceDetailsSerialNumber}{separatorString}{info.DeviceId:X}" : null,
                string.IsNullOrEmpty(info.FirmwareInfo) ? null : DeviceDetailsFirmware + separatorString + info.FirmwareInfo,
                info.ProductionDate != null ? DeviceDetailsProductionDate + separatorString + info.ProductionDate?.Date.ToString(DateFormat, CultureInfo.InvariantCulture) : null,
                info.Cmi != null ? $"{DeviceDetailsCmi}{separatorString}{info.Cmi}" : null,
                GeneratedDate + separatorString + DateTime.Now.Date.ToString(DateFormat, CultureInfo.InvariantCulture)
            };
            // Lines are written in list order, each with the "// " prefix and the ": " separator,
            // for example "// Serial number: 1A2B".
            lines.Where(s => !string.IsNullOrEmpty(s)).ToList()
                .ForEach(s => builder.AppendLine(DeviceDetailsPrefix + s));
        }

        private void AddParameters(StringBuilder builder, IReadOnlyList<IParameterIO> parameters)
        {
            // Values are written as they are. Import splits only on the first ':', so a value
            // containing ':' survives, but a value containing a line break ends up across two
            // lines.
            parameters.Select(parameter => $"{parameter.Id}{ParameterKeyValueSeparator}{parameter.Value}")
                .ToList()
                .ForEach(s => builder.AppendLine(s));
        }

        private bool IsParameter(string line)
        {
            return !line.StartsWith(DeviceDetailsPrefix);
        }

        private bool IsHeaderInformation(string line)
        {
            return line.StartsWith(DeviceDetailsPrefix);
        }
    }
}
