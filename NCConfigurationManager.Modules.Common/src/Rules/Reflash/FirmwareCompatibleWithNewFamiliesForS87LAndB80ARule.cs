/*
 * Allows moves between firmware family FF7 and families FF9 (paired with S87L) or FFA (paired with
 * B80A). A device on FF7 may take FF9 or FFA when its product fits. A device on FF9 or FFA may go
 * back to FF7 whatever its product. Staying within the same family is not accepted by this rule,
 * and a null firmware is rejected.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public class FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule : IFirmwareCompatibilityRule
    {
        private readonly FirmwareFamilyEnum? _baseFirmwareFamily;
        private readonly ProductsEnum? _baseProductType;

        public FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule(ParameterSet connectedDeviceParametersInfo) : this(
            connectedDeviceParametersInfo.FirmwareInfo.FirmwareFamilyEnum,
            connectedDeviceParametersInfo.ProductType)
        {
        }

        public FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule(IDeviceInfo connectedDeviceParametersInfo) : this(
            connectedDeviceParametersInfo.FirmwareInfo.FirmwareFamilyEnum,
            connectedDeviceParametersInfo.ProductType)
        {
        }

        public FirmwareCompatibleWithNewFamiliesForS87LAndB80ARule(
            FirmwareFamilyEnum? baseFirmwareFamily,
            ProductsEnum? baseProductType = ProductsEnum.None)
        {
            _baseFirmwareFamily = baseFirmwareFamily;
            _baseProductType = baseProductType;
        }

        public bool IsCompatible(FirmwareInfo firmwareInfo)
        {
            if (firmwareInfo == null)
            {
                return false;
            }

            FirmwareFamilyEnum firmwareInfoFamily = firmwareInfo.FirmwareFamilyEnum;

            // There are two accepting cases. Case one: the device is on FF7, the proposal is
            // familyToCheck, and the product fits. Case two: the device is on familyToCheck and
            // the proposal is FF7. Example: device FF7, product S87L, proposal FFA. The FF9 call
            // fails on family, and the FFA call fails on product, so the result is false.
            bool CheckAgainstOldFirmwareFamily7BeforeSplit(FirmwareFamilyEnum familyToCheck, ProductsEnum productType)
            {
                if (IsProductCompatible(productType) &&
                    _baseFirmwareFamily == FirmwareFamilyEnum.FF7_S87_B80A &&
                    firmwareInfoFamily == familyToCheck)
                {
                    return true;
                }


                if (_baseFirmwareFamily == familyToCheck)
                {
                    return firmwareInfoFamily == FirmwareFamilyEnum.FF7_S87_B80A;
                }
                return false;
            }

            bool IsProductCompatible(ProductsEnum productType)
            {
                if (_baseProductType.HasValue && _baseProductType == ProductsEnum.None)
                {
                    return true;
                }

                return _baseProductType == productType;
            }
            
            return CheckAgainstOldFirmwareFamily7BeforeSplit(
                       FirmwareFamilyEnum.FF9_S87L, 
                       ProductsEnum.S87L) || 
                   CheckAgainstOldFirmwareFamily7BeforeSplit(
                       FirmwareFamilyEnum.FFA_B80A, 
                       ProductsEnum.B80A);
        }
    }
}
