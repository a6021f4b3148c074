/*
 * Registers SettingsService as the container's ISettingsService as a Prism module; initialization
 * itself does nothing.
 */
using NCConfigurationManager.Modules.Settings.Services;
using Prism.Ioc;
using Prism.Modularity;

namespace NCConfigurationManager.Modules.Settings
{
    /// <inheritdoc/>
    public class SettingsModule : IModule
    {
        public const string ModuleName = nameof(SettingsModule);

        /// <inheritdoc/>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        /// <inheritdoc/>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // As a singleton, every resolve returns one shared instance, so sources registered by
            // one consumer are seen by all.
            containerRegistry.RegisterSingleton<ISettingsService, SettingsService>();
        }
    }
}
