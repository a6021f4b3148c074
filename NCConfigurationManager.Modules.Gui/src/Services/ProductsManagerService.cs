/*
 * Exposes the product types from the product-type parameter definition, each carrying its
 * translation key, enum value and localized text. The constructor builds the mapping once. The
 * public methods filter the result to end-user products, sort it by localized name or look up a
 * single product.
 */
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class ProductsManagerService
    {
        private readonly ILocalizationService _localizationService;
        private readonly IEnumerable<ProductType> _allProducts;

        public ProductsManagerService(ILocalizationService localizationService, IParametersLib parametersLib)
        {
            _localizationService = localizationService;

            var productTypeParameter = parametersLib.ParameterDefinitionSet.GetProductTypeParameter();
            _allProducts = MapProductsDefinitionToProductType(productTypeParameter);
        }

        /// <summary>
        /// The sort key is the localized text at call time, so the order follows the current
        /// language.
        /// </summary>
        public IEnumerable<ProductType> GetEndUserProductsOrdered()
        {
            return GetEndUserProducts()
                .OrderBy(e => _localizationService.GetText(e.TranslationKey));
        }

        public IEnumerable<ProductType> GetEndUserProducts()
        {
            // Hides the None placeholder and the programmer itself, which are not end-user
            // products.
            return _allProducts
                .Where(p => p.Value != ProductsEnum.None)
                .Where(p => p.Value != ProductsEnum.PR80);
        }

        /// <summary>
        /// First throws InvalidOperationException when no product has this value.
        /// </summary>
        public ProductType GetProductType(ProductsEnum product)
        {
            return _allProducts.First(p => p.Value == product);
        }

        private IEnumerable<ProductType> MapProductsDefinitionToProductType(EnumParameterDefinition productTypeParameter)
        {
            // The Select is deferred and never materialized, so each enumeration of _allProducts
            // builds new ProductType instances and calls GetText again.
            return productTypeParameter.EnumValues.Values
                .Select(e => new ProductType
                {
                    TranslationKey = e.TranslationKey,
                    Value = (ProductsEnum)e.Value,
                    Text = _localizationService.GetText(e.TranslationKey),
                });
        }
    }
}
