/*
 * Wraps a read-only list of firmware families and finds one by numeric id or by product type,
 * returning the first match in list order, or null when none matches.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models
{
    public class FirmwareFamilySet
    {
        public FirmwareFamilySet(IReadOnlyList<FirmwareFamily> families)
        {
            Families = families;
        }

        public IReadOnlyList<FirmwareFamily> Families { get; }

        public FirmwareFamily GetFamily(int id)
        {
            return Families.FirstOrDefault(f => f.Id == id);
        }

        /// <summary>
        /// A product covered by several families resolves to whichever comes first in the list.
        /// </summary>
        public FirmwareFamily GetFamilyForProduct(ProductsEnum productType)
        {
            return Families.FirstOrDefault(f => f.HasProductType(productType));
        }
    }
}
