namespace NCConfigurationManager.Modules.Settings.Models.Exceptions
{
    using System;

    /// <summary>
    /// Represents the exception that is thrown when a setting is not found.
    /// </summary>
    public class SettingNotFoundException : Exception
    {
        /// <summary>
        /// Initializes an instance of the <see cref="SettingNotFoundException"/> class.
        /// </summary>
        /// <param name="scope">Scope of the setting.</param>
        /// <param name="settingName">Name of the setting.</param>
        public SettingNotFoundException(SettingScope scope, string settingName)
        {
            // Scope and name are kept so a caller can tell which lookup failed; no message is
            // passed, so Message holds the default text of Exception.
            this.Scope = scope;
            this.SettingName = settingName;
        }

        /// <summary>
        /// Gets the scope of the setting.
        /// </summary>
        public SettingScope Scope { get; }

        /// <summary>
        /// Gets the name of the setting.
        /// </summary>
        public string SettingName { get; }
    }
}
