/*
 * Accepts a firmware only when it is in the same family as the connected device's firmware.
 */
using NCConfigurationManager.Modules.Common.Models;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public class FirmwareCompatibleSameFamilyRule : IFirmwareCompatibilityRule
    {
        private readonly FirmwareFamilyEnum? _currentFirmwareFamilyEnum;

        /// <summary>
        /// A null device firmware gives a null family, which makes IsCompatible return false for
        /// every firmware.
        /// </summary>
        public FirmwareCompatibleSameFamilyRule(FirmwareInfo currentDeviceFirmwareInfo) : this(
            currentDeviceFirmwareInfo?.FirmwareFamilyEnum)
        {
        }

        public FirmwareCompatibleSameFamilyRule(FirmwareFamilyEnum? currentFirmwareFamilyEnum)
        {
            _currentFirmwareFamilyEnum = currentFirmwareFamilyEnum;
        }


        public bool IsCompatible(FirmwareInfo firmwareInfo)
        {
            // HasValue is tested first, so IsOfSameFamily is never called without a family.
            return _currentFirmwareFamilyEnum.HasValue && firmwareInfo.IsOfSameFamily(_currentFirmwareFamilyEnum);
        }
    }
}
