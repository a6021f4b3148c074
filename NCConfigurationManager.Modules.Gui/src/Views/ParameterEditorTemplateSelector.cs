/*
 * Chooses the editor template for a parameter from the item's runtime type. The four templates are
 * set as properties, usually from XAML, and are returned as they are.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using System.Windows;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Picks a parameter's editor by its kind: check box, list, text, or number for the rest.
    /// </summary>
    public class ParameterEditorTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BooleanTemplate { get; set; }

        public DataTemplate EnumTemplate { get; set; }

        public DataTemplate TextTemplate { get; set; }

        public DataTemplate NumberTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The cases are tested in order, and the first match wins. Null and any other item
            // fall to NumberTemplate. A template that was never set comes back as null.
            switch (item)
            {
                case BooleanParameter _:
                    return BooleanTemplate;
                case EnumParameterV2 _:
                    return EnumTemplate;
                case StringParameter _:
                    return TextTemplate;
                default:
                    return NumberTemplate;
            }
        }
    }
}
