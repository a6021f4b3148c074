/*
 * Holds the string ids of the parameters that describe a device rather than configure it, and
 * answers membership questions against that fixed list.
 */
using System.Collections.Generic;
using System.Linq;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public static class DeviceParametersId
    {
        public const string UniqueId = "1";
        public const string ProductType = "4";
        public const string HardwareRevision = "5";
        public const string Battery = "25";
        public const string CMI = "CMI";
        public const string Firmware = "FW";

        /// <summary>
        /// Exact, case-sensitive match against the list; a null id returns false.
        /// </summary>
        public static bool IsDeviceInfoParameters(string id)
        {
            return DeviceInfoParameters.Contains(id);
        }

        private static readonly string[] DeviceInfoParameters = new[]
        {
            CMI,
            UniqueId,
            ProductType,
            HardwareRevision,
            Battery,
            Firmware
        };

        /// <summary>
        /// Hands back the array instance itself, not a copy.
        /// </summary>
        public static IEnumerable<string> GetDeviceInfoParametersId()
        {
            return DeviceInfoParameters;
        }
    }
}
