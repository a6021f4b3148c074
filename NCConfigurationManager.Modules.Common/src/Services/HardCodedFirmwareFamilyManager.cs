/*
 * Supplies firmware families from a fixed table, each pairing a FirmwareFamilyEnum with the
 * products it serves. Each call builds a new FirmwareFamilySet and list, but the FirmwareFamily
 * objects inside them are the shared static instances below.
 */
using System.Collections.Generic;
using NCConfigurationManager.Modules.Common.Models;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Services
{
    public class HardCodedFirmwareFamilyManager : IFirmwareFamilyManager
    {
        /// <summary>
        /// Lists every family that can be chosen; FamilyType7 is declared but never returned by
        /// either list.
        /// </summary>
        public FirmwareFamilySet LoadFamilies()
        {
            return new FirmwareFamilySet(new List<FirmwareFamily>
            {
                FamilyType3,
                FamilyType4,
                FamilyType5,
                FamilyType6,
                FamilyType8,
                FamilyType9,
                FamilyType10,
            });
        }

        /// <summary>
        /// Same as LoadFamilies but without FamilyType6, so type 6 cannot be picked for a batch.
        /// </summary>
        public FirmwareFamilySet LoadFamiliesAvailableForBatch()
        {
            // This list is built separately from LoadFamilies, so adding a family there does not
            // add it here.
            return new FirmwareFamilySet(new List<FirmwareFamily>
            {
                FamilyType3,
                FamilyType4,
                FamilyType5,
                FamilyType8,
                FamilyType9,
                FamilyType10,
            });
        }

        /// <summary>
        /// Static readonly fields are set when the type is initialized, before either method can
        /// run, even though they are declared after the methods. Products are joined with | into
        /// one ProductsEnum value per family.
        /// </summary>
        private static readonly FirmwareFamily FamilyType3 = new FirmwareFamily(FirmwareFamilyEnum.FF3_S85_S87_B81, ProductsEnum.S85 | ProductsEnum.S87 | ProductsEnum.B81);
        private static readonly FirmwareFamily FamilyType4 = new FirmwareFamily(FirmwareFamilyEnum.FF4_N86_N86_2R, ProductsEnum.N86 | ProductsEnum.N86_2R);
        private static readonly FirmwareFamily FamilyType5 = new FirmwareFamily(FirmwareFamilyEnum.FF5_LE80_AP80_RE80, ProductsEnum.LE80 | ProductsEnum.AP80 | ProductsEnum.RE80);
        private static readonly FirmwareFamily FamilyType6 = new FirmwareFamily(FirmwareFamilyEnum.FF6_PR80, ProductsEnum.PR80);
        /// <summary>
        /// S87L and B80A appear here and also in FamilyType9 and FamilyType10, each of which serves
        /// one of them alone.
        /// </summary>
        private static readonly FirmwareFamily FamilyType7 = new FirmwareFamily(FirmwareFamilyEnum.FF7_S87_B80A, ProductsEnum.S87L | ProductsEnum.B80A);
        private static readonly FirmwareFamily FamilyType8 = new FirmwareFamily(FirmwareFamilyEnum.FF8_UPCBA_RAC80, ProductsEnum.UPCBA | ProductsEnum.RAC80);
        private static readonly FirmwareFamily FamilyType9 = new FirmwareFamily(FirmwareFamilyEnum.FF9_S87L, ProductsEnum.S87L);
        private static readonly FirmwareFamily FamilyType10 = new FirmwareFamily(FirmwareFamilyEnum.FFA_B80A, ProductsEnum.B80A);
    }
}
