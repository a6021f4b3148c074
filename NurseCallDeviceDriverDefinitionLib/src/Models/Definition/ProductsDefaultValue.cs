/*
 * Per-product default overrides, read from JSON as a dictionary keyed by product.
 */
using System.Collections.Generic;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public class ProductParameterDefaultValue
    {
        public ProductsEnum Product { get; set; }
        public DefaultValuesTypeEnum DefaultType { get; set; }
        public uint? Value { get; set; }
    }

    public class ProductsDefaultValues : Dictionary<ProductsEnum, ProductParameterDefaultValue>
    {
        /// <summary>
        /// A missing product gives null, which ParameterDefinition treats as the Same default type.
        /// </summary>
        public ProductParameterDefaultValue GetDefaultValue(ProductsEnum product)
        {
            return ContainsKey(product) ? this[product] : null;
        }
    }
}
