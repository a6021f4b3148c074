using NCConfigurationManager.Modules.Settings.Models;

namespace NCConfigurationManager.Modules.Settings.Services
{
    /// <summary>
    /// Describes the settings service.
    /// </summary>
    public interface ISettingsService
    {
        /// <summary>
        /// Gets the value of a setting.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="scope">Scope of the setting.</param>
        /// <param name="name">Name of the setting.</param>
        /// <returns>Value of the setting.</returns>
        T GetSetting<T>(SettingScope scope, string name);

        /// <summary>
        /// Sets the value of a setting.
        /// </summary>
        /// <param name="scope">Scope of the setting.</param>
        /// <param name="name">Name of the setting.</param>
        /// <param name="value">Value of the setting.</param>
        void SetSetting(SettingScope scope, string name, object value);

        /// <summary>
        /// Registers the source of the setting.
        /// </summary>
        /// <param name="settingsSource">Source of the setting.</param>
        void RegisterSource(ISettingsSource settingsSource);

        /// <summary>
        /// Unregisters the source of the setting.
        /// </summary>
        /// <param name="settingsSource">Source of the setting.</param>
        void UnregisterSource(ISettingsSource settingsSource);

        /// <summary>
        /// Saves the settings.
        /// </summary>
        void Save();
    }
}
