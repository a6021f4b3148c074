/*
 * Decides whether a firmware file may be flashed in two settings: onto the connected device or
 * programmer, or in a batch onto a chosen firmware family. Both settings read the file's
 * FirmwareInfo, build an array of compatibility rules, and hand it to
 * FirmwareCompatibilityOneRuleValid, whose IsCompatible result is returned. Nothing here catches
 * exceptions, so a file that cannot be read fails in the caller.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Rules.Reflash;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Helpers
{
    public static class FlashFirmwareCompatibilityHelper
    {
        private static FirmwareInfo GetFirmwareInfoForFile(string filePath)
        {
            // The file is read again on every call.
            return new FirmwareFile(filePath).GetFirmwareInfo();
        }

        private static bool IsCompatibleWhenOneRuleOk(IFirmwareCompatibilityRule[] rules, FirmwareInfo fileFirmwareInfo)
        {
            return new FirmwareCompatibilityOneRuleValid(rules).IsCompatible(fileFirmwareInfo);
        }

        // ------------------------ Helpers ------------------------

        public class ConnectedDeviceReflash
        {
            private readonly IApplicationState _applicationState;

            public ConnectedDeviceReflash(IApplicationState applicationState)
            {
                _applicationState = applicationState;
            }

            /// <summary>
            /// The out parameter returns the info read from the file, so the caller can display it
            /// without reading the file a second time.
            /// </summary>
            public bool IsFirmwareFileCompatible(FirmwareFlashType? selectedDeviceType, string filePath, out FirmwareInfo fileFirmwareInfo)
            {
                fileFirmwareInfo = GetFirmwareInfoForFile(filePath);
                return IsFirmwareFileCompatible(selectedDeviceType, fileFirmwareInfo);
            }

            public bool IsFirmwareFileCompatible(FirmwareFlashType? selectedDeviceType, FirmwareInfo fileFirmwareInfo)
            {
                // Only Programmer selects the programmer rule. Any other value, including null,
                // uses the rules for the connected device.
                IFirmwareCompatibilityRule[] rules = selectedDeviceType == FirmwareFlashType.Programmer ? GetConnectedPr80FirmwareRules() : GetConnectedDeviceFirmwareRules();
                return IsCompatibleWhenOneRuleOk(rules, fileFirmwareInfo);
            }

            private IFirmwareCompatibilityRule[] GetConnectedPr80FirmwareRules()
            {
                return new IFirmwareCompatibilityRule[]
                {
                    new FirmwareCompatibleWithPr80Rule()
                };
            }

            private IFirmwareCompatibilityRule[] GetConnectedDeviceFirmwareRules()
            {
                // InfoParameterSet is read on each call, so the rules reflect whichever device is
                // connected at that moment. Its FirmwareInfo is dereferenced for the same-family
                // rule.
                var deviceInfo = _applicationState.InfoParameterSet;
                return new IFirmwareCompatibilityRule[]
                {
                    new FirmwareCompatibleWithNewFamilyForRac80AndUpcbaRule(deviceInfo),
                    new FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule(deviceInfo),
                    new FirmwareCompatibleSameFamilyRule(deviceInfo.FirmwareInfo.FirmwareFamilyEnum)
                };
            }
        }

        /// <summary>
        /// Holds no state; the rules come only from the family the user selected.
        /// </summary>
        public class BatchFirmwareFamilyReflash
        {
            public bool IsFirmwareFileCompatible(FirmwareFamilyEnum? selectedFirmwareType, string filePath, out FirmwareInfo fileFirmwareInfo)
            {
                fileFirmwareInfo = GetFirmwareInfoForFile(filePath);
                return IsCompatibleWhenOneRuleOk(GetSelectedFirmwareFamilyRules(selectedFirmwareType), fileFirmwareInfo);
            }

            /// <summary>
            /// With no connected device here, the new-family rule is given the selected family and
            /// None as the product.
            /// </summary>
            private static IFirmwareCompatibilityRule[] GetSelectedFirmwareFamilyRules(FirmwareFamilyEnum? selectedFirmwareType)
            {
                return new IFirmwareCompatibilityRule[]
                {
                    new FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule(selectedFirmwareType, ProductsEnum.None),
                    new FirmwareCompatibleSameFamilyRule(selectedFirmwareType)
                };
            }
        }
    }
}
