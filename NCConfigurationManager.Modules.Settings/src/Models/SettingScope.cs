namespace NCConfigurationManager.Modules.Settings.Models
{
    /// <summary>
    /// Defines scopes for the setting.
    /// </summary>
    public enum SettingScope
    {
        /// <summary>
        /// User scope.
        /// </summary>
        User,

        /// <summary>
        /// Application scope.
        /// </summary>
        Application,
    }
}
