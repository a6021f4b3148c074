/*
 * Accepts a firmware only when its family is FF6_PR80, without looking at the connected device; a
 * null firmware throws.
 */
using NCConfigurationManager.Modules.Common.Models;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public class FirmwareCompatibleWithPr80Rule : IFirmwareCompatibilityRule
    {
        private readonly FirmwareFamilyEnum _pr80Family;

        public FirmwareCompatibleWithPr80Rule()
        {
            _pr80Family = FirmwareFamilyEnum.FF6_PR80;
        }

        public bool IsCompatible(FirmwareInfo firmwareInfo)
        {
            return firmwareInfo.FirmwareFamilyEnum == _pr80Family;
        }
    }
}
