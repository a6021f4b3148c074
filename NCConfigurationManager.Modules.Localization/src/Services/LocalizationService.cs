/*
 * Looks a key up in the resource managers in the order they were added, using the current culture.
 * It returns the first string found, or the key itself. The culture starts as the thread's UI
 * culture.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace NCConfigurationManager.Modules.Localization.Services
{
    /// <inheritdoc/>
    public class LocalizationService : ILocalizationService
    {
        private readonly List<ResourceManager> _resourceManagers = new List<ResourceManager>();
        private CultureInfo _currentCulture = CultureInfo.CurrentUICulture;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        public CultureInfo CurrentCulture
        {
            get => _currentCulture;
            set
            {
                _currentCulture = value;
                // Raised on every set, even when the same culture is assigned again, so every text
                // bound to CurrentCulture is read anew.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentCulture)));
            }
        }

        /// <inheritdoc/>
        public string GetText(string key)
        {
            // Free text such as a port name or a typed command passes through unchanged.
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }

            foreach (var resourceManager in _resourceManagers)
            {
                // ResourceManager falls back from the specific culture to its parent and to the
                // neutral resources. A null result therefore means this manager lacks the key, and
                // the search moves on to the next manager.
                var text = resourceManager.GetString(key, _currentCulture);
                if (text != null)
                {
                    return text;
                }
            }

            return key;
        }

        /// <inheritdoc/>
        public void AddResources(ResourceManager resourceManager)
        {
            _resourceManagers.Add(resourceManager);
        }
    }
}
