/*
 * Tests SettingsService through the sources registered on it. One source wraps the application's
 * Settings.Default, and another fails on every call. Each test builds its own service, then checks
 * reads, writes, lookup errors and saving.
 */
using System.IO;
using NCConfigurationManager.Modules.Gui.Properties;
using NCConfigurationManager.Modules.Settings.Models;
using NCConfigurationManager.Modules.Settings.Models.Exceptions;
using NCConfigurationManager.Modules.Settings.Services;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class SettingsServiceTests
    {
        /// <summary>
        /// Registers a single source wrapping Settings.Default, so every lookup in these tests
        /// resolves through it.
        /// </summary>
        private static SettingsService CreateService()
        {
            var service = new SettingsService();
            service.RegisterSource(new ApplicationSettingsSource(Settings.Default));
            return service;
        }

        [Fact]
        public void UserSettingIsReadAndChanged()
        {
            var service = CreateService();

            Assert.Equal("en", service.GetSetting<string>(SettingScope.User, "Language"));
            service.SetSetting(SettingScope.User, "Language", "fr");
            Assert.Equal("fr", service.GetSetting<string>(SettingScope.User, "Language"));
        }

        [Fact]
        public void UnknownSettingIsNotFound()
        {
            var service = CreateService();

            var exception = Assert.Throws<SettingNotFoundException>(() => service.GetSetting<string>(SettingScope.User, "Colour"));
            Assert.Equal("Colour", exception.SettingName);
            // An existing name requested as a type it doesn't hold is expected to raise the same
            // not-found error, not a cast error.
            Assert.Throws<SettingNotFoundException>(() => service.GetSetting<int>(SettingScope.User, "Language"));
            Assert.Throws<SettingNotFoundException>(() => service.SetSetting(SettingScope.User, "Colour", "red"));
        }

        /// <summary>
        /// A source whose reads and writes all report not found, and whose Save fails with an
        /// IOException.
        /// </summary>
        private sealed class UnwritableSource : ISettingsSource
        {
            public T GetSetting<T>(SettingScope scope, string name) => throw new SettingNotFoundException(scope, name);
            public void SetSetting(SettingScope scope, string name, object value) => throw new SettingNotFoundException(scope, name);
            public void Save() => throw new IOException("read-only");
        }

        [Fact]
        public void FailedSaveIsReported()
        {
            var service = new SettingsService();
            service.RegisterSource(new UnwritableSource());

            // The source's IOException is expected to reach the caller as that exact type.
            Assert.Throws<IOException>(() => service.Save());
        }
    }
}
