using NCConfigurationManager.Modules.Localization.Services;
using Prism.Ioc;
using Prism.Modularity;

namespace NCConfigurationManager.Modules.Localization
{
    /// <inheritdoc/>
    public class LocalizationModule : IModule
    {
        public const string ModuleName = nameof(LocalizationModule);

        /// <inheritdoc/>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        /// <inheritdoc/>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // One shared instance, so a language chosen anywhere applies to every text.
            containerRegistry.RegisterSingleton<ILocalizationService, LocalizationService>();
        }
    }
}
