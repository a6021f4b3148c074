using Configuration = System.Configuration;

namespace NCConfigurationManager.Modules.Settings.Services
{
    using NCConfigurationManager.Modules.Settings.Models;
    using NCConfigurationManager.Modules.Settings.Models.Exceptions;
    using System;

    /// <summary>
    /// Represents the source of application settings.
    /// </summary>
    public class ApplicationSettingsSource : ISettingsSource
    {
        private Configuration.ApplicationSettingsBase _applicationSettings;

        /// <summary>
        /// Initializes an instance of the <see cref="ApplicationSettingsSource"/> class.
        /// </summary>
        /// <param name="applicationSettings">Application settings.</param>
        public ApplicationSettingsSource(Configuration.ApplicationSettingsBase applicationSettings)
        {
            this._applicationSettings = applicationSettings;
        }

        /// <inheritdoc/>
        public T GetSetting<T>(SettingScope scope, string name)
        {
            // Checking the property first turns an unknown name into SettingNotFoundException
            // rather than an error from the indexer.
            var setting = this.GetSettingsProperty(scope, name);
            if (setting == null)
            {
                throw new SettingNotFoundException(scope, name);
            }

            // The cast throws InvalidCastException when the stored value is not of type T; the
            // service treats that like a missing setting and tries the next source.
            return (T)this._applicationSettings[name];
        }

        /// <inheritdoc/>
        public void Save()
        {
            this._applicationSettings.Save();
        }

        /// <inheritdoc/>
        public void SetSetting(SettingScope scope, string name, object value)
        {
            var setting = this.GetSettingsProperty(scope, name);
            if (setting == null)
            {
                throw new SettingNotFoundException(scope, name);
            }

            // The change stays in memory until Save is called.
            this._applicationSettings[name] = value;
        }

        private Configuration.SettingsProperty GetSettingsProperty(SettingScope scope, string name)
        {
            Configuration.SettingsProperty property = null;
            try
            {
                property = this._applicationSettings.Properties[name];
            }
            catch (Exception)
            {
            }

            if (property == null)
            {
                return null;
            }

            // Only the first attribute that marks user or application scope counts, and it must
            // match the scope passed in.
            SettingScope? propertyScope = null;
            foreach (var attribute in property.Attributes.Values)
            {
                if (attribute is Configuration.ApplicationScopedSettingAttribute)
                {
                    propertyScope = SettingScope.Application;
                    break;
                }

                if (attribute is Configuration.UserScopedSettingAttribute)
                {
                    propertyScope = SettingScope.User;
                    break;
                }
            }

            // A property with neither scope attribute, or of the other scope, is reported as not
            // found.
            if (propertyScope != scope)
            {
                return null;
            }

            return property;
        }
    }
}
