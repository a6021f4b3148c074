/*
 * Pairs a numeric firmware family id with a flags value of the product types that family serves,
 * both fixed at construction. The enum constructor forwards to the int one, and ProductsAsList
 * expands the flags into the individual enum members that are set.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models
{
    public class FirmwareFamily : ModelBase
    {
        public FirmwareFamily(FirmwareFamilyEnum id, ProductsEnum productTypes)
            : this((int)id, productTypes)
        {
        }

        public FirmwareFamily(int id, ProductsEnum productTypes)
        {
            Id = id;
            ProductTypes = productTypes;
        }

        public int Id { get; }

        public FirmwareFamilyEnum IdEnum => (FirmwareFamilyEnum)Id;

        public ProductsEnum ProductTypes { get; }

        /// <summary>
        /// Yields each nonzero member whose bits are all set in ProductTypes. Zero is skipped
        /// because HasFlag of a zero value is true for any enum value.
        /// </summary>
        public IEnumerable<ProductsEnum> ProductsAsList => Enum.GetValues(typeof(ProductsEnum)).Cast<ProductsEnum>()
                                                                .Where(p => (uint)p > 0 && ProductTypes.HasFlag(p));

        public bool HasProductType(ProductsEnum productType)
        {
            return ProductTypes.HasFlag(productType);
        }
    }
}
