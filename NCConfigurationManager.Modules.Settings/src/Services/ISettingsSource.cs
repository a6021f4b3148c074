namespace NCConfigurationManager.Modules.Settings.Services
{
    using NCConfigurationManager.Modules.Settings.Models;
    
    /// <summary>
    /// Represents the source of a setting. 
    /// </summary>
    public interface ISettingsSource
    {
        /// <summary>
        /// Gets the value of a setting.
        /// </summary>
        /// <typeparam name="T">Type of the value.</typeparam>
        /// <param name="scope">Scope of the setting.</param>
        /// <param name="name">Name of the setting.</param>
        /// <returns>Value of the setting.</returns>
        /// <exception cref="NCConfigurationManager.Modules.Settings.Models.Exceptions.SettingNotFoundException"></exception>
        T GetSetting<T>(SettingScope scope, string name);

        /// <summary>
        /// Sets the value of a setting.
        /// </summary>
        /// <param name="scope">Scope of the setting.</param>
        /// <param name="name">Name of the setting.</param>
        /// <param name="value">Value of the setting.</param>
        void SetSetting(SettingScope scope, string name, object value);

        /// <summary>
        /// Saves the settings.
        /// </summary>
        void Save();
    }
}
