using System.Collections.Generic;
using System.Linq;

using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Gui.Services;

using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Extensions
{
    /// <summary>Provides extension methods for <see cref="ProductsManagerService" />.</summary>
    public static class ProductsManagerServiceExtensions
    {
        #region Private Fields

        /// <summary>
        /// A constant so that it can serve as the default value of the optional parameters.
        /// </summary>
        private const string DefaultProductsSeparator = ", ";

        #endregion

        #region Public Methods

        /// <summary>Gets a text representation of products distinguished for specified <paramref name="firmwareFamily" /> using specified products <paramref name="productsSeparator" />.</summary>
        /// <param name="productsManagerService">Required <see cref="ProductsManagerService" />.</param>
        /// <param name="firmwareFamily">Required firmware family.</param>
        /// <param name="productsSeparator">Optional products separator. The default value is ", ".</param>
        /// <returns>Text representation of products distinguished for specified <paramref name="firmwareFamily" />.</returns>
        public static string GetProductsTranslation(this ProductsManagerService productsManagerService, FirmwareFamily firmwareFamily, string productsSeparator = DefaultProductsSeparator)
        {
            // The products are read from the family's ProductsAsList and joined with the same
            // separator.
            return GetProductsTranslation(productsManagerService, firmwareFamily.ProductsAsList, productsSeparator);
        }

        /// <summary>Gets a text representation of specified <paramref name="products" /> using specified products <paramref name="productsSeparator" />.</summary>
        /// <param name="productsManagerService">Required <see cref="ProductsManagerService" />.</param>
        /// <param name="products">Required collection of products.</param>
        /// <param name="productsSeparator">Optional products separator. The default value is ", ".</param>
        /// <returns>Text representation of specified <paramref name="products" />.</returns>
        public static string GetProductsTranslation(this ProductsManagerService productsManagerService, IEnumerable<ProductsEnum> products, string productsSeparator = DefaultProductsSeparator)
        {
            // Products of type NONE become empty strings but still take part in the join, so a
            // list of NONE and X gives ", X" with the default separator.
            return string.Join(productsSeparator, products.Select(p => GetProductTranslation(productsManagerService, p)));
        }

        /// <summary>Gets a text representation of specified <paramref name="product" />.</summary>
        /// <param name="productsManagerService">Required <see cref="ProductsManagerService" />.</param>
        /// <param name="product">Required firmware product.</param>
        /// <returns>Text representation of specified <paramref name="product" />.</returns>
        public static string GetProductTranslation(this ProductsManagerService productsManagerService, ProductsEnum product)
        {
            // None is answered before the service is asked, so it is never passed to
            // GetProductType.
            if (product == ProductsEnum.None)
            {
                return string.Empty;
            }

            return productsManagerService.GetProductType(product).Text;
        }

        #endregion
    }
}
