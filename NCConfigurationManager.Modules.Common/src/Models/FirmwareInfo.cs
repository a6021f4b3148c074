/*
 * Holds a firmware version made of family, status letter, major, minor and build number, with a
 * change notification from each setter. Instances come either from text through the regex or from
 * the 8-byte trailer block read by FirmwareFileParser, and ToString produces the text form again.
 * Ordering looks only at the build number, and family checks compare the family cast to
 * FirmwareFamilyEnum.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.Common.Models
{
    public class FirmwareInfo : ModelBase, IComparable<FirmwareInfo>
    {
        /// <summary>
        /// The whole string must match: digits, a dot, one uppercase letter followed directly by
        /// the major digits, then minor and build separated by dots.
        /// </summary>
        private static readonly Regex _firmwareRegex = new Regex(@"^(?<firmwareFamily>[0-9]+)\.(?<firmwareStatus>[A-Z])(?<majorVersion>[0-9]+)\.(?<minorVersion>[0-9]+)\.(?<buildNumber>[0-9]+)$");

        private int _majorVersion;
        private int _minorVersion;
        private int _buildNumber;
        private int _firmwareFamily;
        private string _firmwareStatus;

        public int MinorVersion
        {
            get => this._minorVersion;
            set
            {
                this._minorVersion = value;
                OnPropertyChanged(nameof(MinorVersion));
            }
        }

        public int MajorVersion
        {
            get => this._majorVersion;
            set
            {
                this._majorVersion = value;
                OnPropertyChanged(nameof(MajorVersion));
            }
        }

        public int BuildNumber
        {
            get => this._buildNumber;
            set
            {
                this._buildNumber = value;
                OnPropertyChanged(nameof(BuildNumber));
            }
        }

        public int FirmwareFamily
        {
            get => this._firmwareFamily;
            set
            {
                this._firmwareFamily = value;
                OnPropertyChanged(nameof(FirmwareFamily));
            }
        }

        public FirmwareFamilyEnum FirmwareFamilyEnum => (FirmwareFamilyEnum) FirmwareFamily;

        public string FirmwareStatus
        {
            get => this._firmwareStatus;
            set
            {
                this._firmwareStatus = value;
                OnPropertyChanged(nameof(FirmwareStatus));
            }
        }

        public string FormattedString => ToString();

        public static FirmwareInfo FromRawString(string firmwareString)
        {
            var match = _firmwareRegex.Match(firmwareString);
            if (!match.Success)
            {
                // Null signals text that does not fit the format, so callers must check for it. A
                // digit run too large for int still matches the regex but makes int.Parse throw
                // OverflowException.
                return null;
            }
            return new FirmwareInfo
            {
                FirmwareFamily = int.Parse(match.Groups["firmwareFamily"].Value),
                FirmwareStatus = match.Groups["firmwareStatus"].Value,
                MajorVersion = int.Parse(match.Groups["majorVersion"].Value),
                MinorVersion = int.Parse(match.Groups["minorVersion"].Value),
                BuildNumber = int.Parse(match.Groups["buildNumber"].Value)
            };
        }

        public static FirmwareInfo FromBytes(byte[] data)
        {
            if (data.Length < FirmwareFileParser.FirmwareInfoLength)
            {
                return null;
            }
            // BitConverter.ToString renders the first byte as two hex digits, which are then
            // parsed as decimal. Byte 0x12 gives "12" and family 12, while 0x1A gives "1A" and the
            // method returns null.
            if (!int.TryParse(BitConverter.ToString(data, 0, 1), out var firmwareFamily))
            {
                return null;
            }

            // Byte 1 is the status letter, bytes 2 and 3 are major and minor (0 to 255), and bytes
            // 4 to 7 hold the build number in the machine's byte order.
            return new FirmwareInfo
            {
                FirmwareFamily = firmwareFamily,
                FirmwareStatus = Encoding.ASCII.GetString(data, 1, 1),
                MajorVersion = data[2],
                MinorVersion = data[3],
                BuildNumber = BitConverter.ToInt32(data, 4)
            };
        }

        public override string ToString()
        {
            // Family, major and minor are padded to two digits, so family 5, status B, major 1,
            // minor 2 and build 30 give "05.B01.02.30", a form that FromRawString accepts.
            return $"{_firmwareFamily:D2}.{_firmwareStatus}{_majorVersion:D2}.{_minorVersion:D2}.{_buildNumber}";
        }

        public int CompareTo(FirmwareInfo other)
        {
            // Only build numbers are compared, so versions that differ only in family, status,
            // major or minor compare equal. A null other throws NullReferenceException.
            return BuildNumber.CompareTo(other.BuildNumber);
        }

        public bool IsOfSameFamily(FirmwareFamilyEnum? other)
        {
            // A null argument never equals the non-null family value, so the result is false.
            return FirmwareFamilyEnum == other;
        }

        public bool IsOfSameFamily(FirmwareInfo other)
        {
            if (other == null)
            {
                return false;
            }
            return IsOfSameFamily(other.FirmwareFamilyEnum);
        }
    }
}
