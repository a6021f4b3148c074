/*
 * Represents a device found by a scan. Its id and product type are fixed at construction. Its
 * display name is looked up through ProductsManagerService on every read, so it follows the
 * service's current translation.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.Devices
{
    public class ScannedDevice : IDevice
    {
        private readonly ProductsManagerService _productsManagerService;

        public ScannedDevice(uint id, ProductsEnum productType, ProductsManagerService productsManagerService)
        {
            _productsManagerService = productsManagerService;
            Id = id;
            ProductType = productType;
        }

        public uint Id { get; private set; }
        public ProductsEnum ProductType { get; private set; }
        public string ProductText => _productsManagerService.GetProductTranslation(ProductType);
    }
}
