using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace NCConfigurationManager.Modules.Localization.Services
{
    /// <summary>
    /// Gives the text of a key in the current culture. Setting CurrentCulture raises PropertyChanged
    /// so that bound texts refresh.
    /// </summary>
    public interface ILocalizationService : INotifyPropertyChanged
    {
        CultureInfo CurrentCulture { get; set; }

        /// <summary>
        /// The text of the key, or the key itself when no resource holds it.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Adds the texts of a part's resources; the first added is searched first.
        /// </summary>
        void AddResources(ResourceManager resourceManager);
    }
}
