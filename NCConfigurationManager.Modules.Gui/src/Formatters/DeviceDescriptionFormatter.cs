using System.Linq;

using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Formatters
{
    /// <summary>
    /// Formatter of the device description (i.e. product type and device ID parameters).
    /// </summary>
    public class DeviceDescriptionFormatter
    {
        private readonly ParameterSet _parameterSet;

        /// <summary>
        /// The localization service providing us with translations.
        /// </summary>
        private readonly ILocalizationService _localizationService;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceDescriptionFormatter"/> class.
        /// </summary>
        /// <param name="parameterSet">Parameterset.</param>
        /// <param name="localizationService">The localization service.</param>
        public DeviceDescriptionFormatter(
            ParameterSet parameterSet,
            ILocalizationService localizationService)
        {
            _localizationService = localizationService;
            _parameterSet = parameterSet;
        }

        /// <summary>
        /// Gets the description of the device (i.e. product type and device ID parameters).
        /// </summary>
        /// <returns>Description of the device.</returns>
        public string GetDescription()
        {
            // A null parameter set or a product type of None falls back to the "no device
            // information" text.
            if (_parameterSet != null && _parameterSet.ProductType != ProductsEnum.None)
            {
                // First throws if no available value of the product type parameter has a key name
                // equal to the product type name, so the enum names must match those key names.
                var type = _localizationService.GetText(
                    _parameterSet.GetParameterForId<EnumParameterV2>(DeviceParametersId.ProductType)
                        .AvailableValues.First(p => p.KeyName == _parameterSet.ProductType.ToString()).TranslationKey);
                // The device ID is printed in uppercase hexadecimal without padding, e.g. 255
                // gives "0xFF".
                return $"{type} 0x{_parameterSet.DeviceId:X}";
            }

            return _localizationService.GetText("JobSet.NoDeviceInformation");
        }
    }
}
