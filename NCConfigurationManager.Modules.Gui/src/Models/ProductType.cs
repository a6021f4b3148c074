/*
 * A mutable holder pairing a product enum value with its display text and translation key.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ProductType
    {
        public ProductsEnum Value { get; set; }
        public string Text { get; set; }
        public string TranslationKey { get; set; }
    }
}
