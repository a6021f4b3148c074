using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Services
{
    public class HardCodedFirmwareFamilyManager : IFirmwareFamilyManager
    {
        /// <summary>
        /// Lists every family that can be chosen; FamillyType7 is declared but never returned by
        /// either list.
        /// </summary>
        public FirmwareFamilySet LoadFamilies()
        {
            return new FirmwareFamilySet(new List<FirmwareFamily>
            {
                FamillyType3,
                FamillyType4,
                FamillyType5,
                FamillyType6,
                FamillyType8,
                FamillyType9,
                FamillyType10,
            });
        }

        /// <summary>
        /// Same as LoadFamilies but without FamillyType6, so type 6 cannot be picked for a batch.
        /// </summary>
        public FirmwareFamilySet LoadFamiliesAvailableForBatch()
        {
            return new FirmwareFamilySet(new List<FirmwareFamily>
            {
                FamillyType3,
                FamillyType4,
                FamillyType5,
                FamillyType8,
                FamillyType9,
                FamillyType10,
            });
        }

        /// <summary>
        /// These are static, so both lists share the same FirmwareFamily instances, and reference
        /// comparisons between the sets hold.
        /// </summary>
        private static readonly FirmwareFamily FamillyType3 = new FirmwareFamily(FirmwareFamilyEnum.FF3_S85_S87_B81, (ProductsEnum)262);
        private static readonly FirmwareFamily FamillyType4 = new FirmwareFamily(FirmwareFamilyEnum.FF4_N86_N86_2R, (ProductsEnum)4112);
        private static readonly FirmwareFamily FamillyType5 = new FirmwareFamily(FirmwareFamilyEnum.FF5_LE80_AP80_RE80, (ProductsEnum)3584);
        private static readonly FirmwareFamily FamillyType6 = new FirmwareFamily(FirmwareFamilyEnum.FF6_PR80, (ProductsEnum)1);
        private static readonly FirmwareFamily FamillyType7 = new FirmwareFamily(FirmwareFamilyEnum.FF7_S87_B80A, (ProductsEnum)136);
        private static readonly FirmwareFamily FamillyType8 = new FirmwareFamily(FirmwareFamilyEnum.FF8_UPCBA_RAC80, (ProductsEnum)96);
        private static readonly FirmwareFamily FamillyType9 = new FirmwareFamily(FirmwareFamilyEnum.FF9_S87L, (ProductsEnum)8);
        private static readonly FirmwareFamily FamillyType10 = new FirmwareFamily(FirmwareFamilyEnum.FFA_B80A, (ProductsEnum)128);
    }
}
