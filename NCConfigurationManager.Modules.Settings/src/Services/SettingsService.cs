using NCConfigurationManager.Modules.Settings.Models;
using NCConfigurationManager.Modules.Settings.Models.Exceptions;
using System;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Settings.Services
{
    /// <inheritdoc/>
    public class SettingsService : ISettingsService
    {
        /// <summary>
        /// A set, so registering the same source twice keeps one entry; enumeration order is not
        /// guaranteed to follow registration order.
        /// </summary>
        private ISet<ISettingsSource> _settingsSources;

        /// <summary>
        /// Initializes an instance of the <see cref="SettingsService"/> class.
        /// </summary>
        public SettingsService()
        {
            this._settingsSources = new HashSet<ISettingsSource>();
        }

        /// <inheritdoc/>
        public T GetSetting<T>(SettingScope scope, string name)
        {
            // The first source that returns without throwing wins; any exception, including a
            // failed cast, moves on to the next source.
            foreach (var settingsSource in this._settingsSources)
            {
                try
                {
                    return settingsSource.GetSetting<T>(scope, name);
                }
                catch (Exception)
                {
                }
            }

            // Also reached when no source is registered.
            throw new SettingNotFoundException(scope, name);
        }

        /// <inheritdoc/>
        public void RegisterSource(ISettingsSource settingsSource)
        {
            this._settingsSources.Add(settingsSource);
        }

        /// <inheritdoc/>
        public void Save()
        {
            // A failing source does not stop the others from saving; the first error is thrown
            // once they are done.
            Exception saveError = null;
            foreach (var settingsSource in this._settingsSources)
            {
                try
                {
                    settingsSource.Save();
                }
                catch (Exception exception)
                {
                    saveError = saveError ?? exception;
                }
            }

            if (saveError != null)
            {
                throw saveError;
            }
        }

        /// <inheritdoc/>
        public void SetSetting(SettingScope scope, string name, object value)
        {
            // Only the first source that accepts the value is changed; if every source throws, the
            // setting is not found.
            foreach (var settingsSource in this._settingsSources)
            {
                try
                {
                    settingsSource.SetSetting(scope, name, value);
                    return;
                }
                catch (Exception)
                {
                }
            }

            throw new SettingNotFoundException(scope, name);
        }

        /// <inheritdoc/>
        public void UnregisterSource(ISettingsSource settingsSource)
        {
            this._settingsSources.Remove(settingsSource);
        }
    }
}
