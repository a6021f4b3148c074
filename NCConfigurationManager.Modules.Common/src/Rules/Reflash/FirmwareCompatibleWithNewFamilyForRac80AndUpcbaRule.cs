/*
 * Decides reflash compatibility for UPCBA and RAC80 devices between firmware families FF3 and FF8.
 * Any other product, or a proposed family other than FF3 or FF8, is rejected. Both the current
 * firmware and the proposed one count as old when they are FF3 with a build below 1356.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public class FirmwareCompatibleWithNewFamilyForRac80AndUpcbaRule : IFirmwareCompatibilityRule
    {
        /// <summary>
        /// Stored as int because FirmwareInfo.FirmwareFamily is compared as a number.
        /// </summary>
        private const int InitialFamilyTypeForProducts = (int)FirmwareFamilyEnum.FF3_S85_S87_B81;
        private const int NewFamilyTypeForProducts = (int)FirmwareFamilyEnum.FF8_UPCBA_RAC80;
        private const int FirmwareBuildNumberWhenChangeOccurred = 1356;
        private readonly IDeviceInfo _currentDeviceInfo;

        public FirmwareCompatibleWithNewFamilyForRac80AndUpcbaRule(IDeviceInfo currentDeviceInfo)
        {
            _currentDeviceInfo = currentDeviceInfo;
        }

        public bool IsCompatible(FirmwareInfo firmwareInfo)
        {
            if (IsCurrentDeviceUpcbaOrRac80() && IsFirmwareFamilyCompatibleWithProducts(firmwareInfo))
            {
                bool isCurrentDeviceOldFirmware = IsOldFirmwareBeforeFamilyChanged(_currentDeviceInfo.FirmwareInfo);
                bool isProposedFirmwareOldFirmware = IsOldFirmwareBeforeFamilyChanged(firmwareInfo);
                // A device still on old firmware accepts any FF3 or FF8 firmware; otherwise old
                // firmware is refused. Example: for a device on FF8 build 1400, a proposal of FF3
                // build 1200 is old, so false; a proposal of FF3 build 1400 gives true.
                if (isCurrentDeviceOldFirmware)
                {
                    return true;
                }

                if (!isProposedFirmwareOldFirmware)
                {
                    return true;
                }
            }

            return false;
        }

        private static bool IsFirmwareFamilyCompatibleWithProducts(FirmwareInfo firmwareInfo)
        {
            return firmwareInfo.FirmwareFamily == InitialFamilyTypeForProducts ||
                   firmwareInfo.FirmwareFamily == NewFamilyTypeForProducts;
        }

        private static bool IsOldFirmwareBeforeFamilyChanged(FirmwareInfo firmwareInfo)
        {
            return firmwareInfo.BuildNumber < FirmwareBuildNumberWhenChangeOccurred
                   && firmwareInfo.FirmwareFamily == InitialFamilyTypeForProducts;
        }

        private bool IsCurrentDeviceUpcbaOrRac80()
        {
            return _currentDeviceInfo.ProductType == ProductsEnum.UPCBA ||
                   _currentDeviceInfo.ProductType == ProductsEnum.RAC80;
        }
    }
}
