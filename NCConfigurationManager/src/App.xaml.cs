/*
 * Starts the WPF application through Prism with a Unity container. It registers five modules in
 * dependency order and resolves MainWindow as the shell. On exit it stores the current UI culture
 * as the user's Language setting and saves it. Any unhandled exception is written to a timestamped
 * UTF-8 crash log, after which the crash folder is trimmed to the newest files.
 */
using NCConfigurationManager.Modules.Common;
using NCConfigurationManager.Modules.Gui;
using NCConfigurationManager.Modules.Localization;
using NCConfigurationManager.Modules.Settings;
using NCConfigurationManager.Modules.Settings.Services;
using NCConfigurationManager.Modules.SerialCommunication;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Unity;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using NCConfigurationManager.Modules.Gui.Views;
using NCConfigurationManager.Modules.Localization.Services;

namespace NCConfigurationManager
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : PrismApplication
    {
        /// <summary>
        /// Environment variables in this path are expanded at each use, and the folder is created
        /// when the first crash is logged.
        /// </summary>
        public const string CrashLogFolder = @"%localappdata%\TeleAlarm_SA\NCCM\Crashes";
        /// <summary>
        /// Number of the most recent .log files that CleanOldLogFiles keeps.
        /// </summary>
        public const int MaxLogFiles = 50;

        public App()
        {
            // https://stackoverflow.com/questions/7266951/tooltip-disappearing-too-quickly/7279835#7279835
            ToolTipService.ShowDurationProperty.OverrideMetadata(
                typeof(DependencyObject), new FrameworkPropertyMetadata(Int32.MaxValue));

            // Subscribed in the constructor, before modules are initialized, so exceptions raised
            // during startup are logged too.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        protected override Window CreateShell()
        {
            return Container.Resolve<MainWindow>();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            // The culture tag is written under the User scope with the key "Language", and Save
            // then stores it.
            var settingsService = Container.Resolve<ISettingsService>();
            var localizationService = Container.Resolve<ILocalizationService>();

            settingsService.SetSetting(Modules.Settings.Models.SettingScope.User,"Language", localizationService.CurrentCulture.IetfLanguageTag);
            settingsService.Save();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            moduleCatalog.AddModule<SettingsModule>();
            moduleCatalog.AddModule<LocalizationModule>();

            // WhenAvailable modules initialize once their listed dependencies are loaded: Common
            // waits for Localization, SerialCommunication waits for Common, and Gui waits for all
            // four, so Gui starts last.
            moduleCatalog.AddModule<CommonModule>(InitializationMode.WhenAvailable, LocalizationModule.ModuleName);
            moduleCatalog.AddModule<SerialCommunicationModule>(InitializationMode.WhenAvailable, CommonModule.ModuleName);

            moduleCatalog.AddModule<GuiModule>(InitializationMode.WhenAvailable, 
                CommonModule.ModuleName, SettingsModule.ModuleName, LocalizationModule.ModuleName, SerialCommunicationModule.ModuleName);
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;

            Directory.CreateDirectory(Environment.ExpandEnvironmentVariables(CrashLogFolder));

            // The UTC time in universal sortable format has its colons replaced by hyphens,
            // because Windows file names cannot contain colons. Passing false overwrites any file
            // with the same name.
            using (var writer = new StreamWriter(
                Environment.ExpandEnvironmentVariables(CrashLogFolder) + @"\crash_" +
                DateTime.UtcNow.ToString("u").Replace(":", "-") + ".log", false, Encoding.UTF8))
            {
                writer.WriteLine(DateTime.UtcNow.ToString("u"));

                // Walks the InnerException chain, writing each level's message and stack trace
                // followed by a separator line.
                while (ex != null)
                {
                    writer.WriteLine(ex.Message);
                    writer.WriteLine(ex.StackTrace);

                    ex = ex.InnerException;
                    writer.WriteLine("-----");
                }
            }

            // Runs after the writer is disposed, so the new log counts toward the limit.
            CleanOldLogFiles();
        }

        private void CleanOldLogFiles()
        {
            var crashLogDirectory = new DirectoryInfo(Environment.ExpandEnvironmentVariables(CrashLogFolder));

            int i = 1;
            // Newest files come first, so the first MaxLogFiles are kept and every later one is
            // deleted.
            foreach (FileInfo file in crashLogDirectory.GetFiles("*.log").OrderByDescending(f => f.LastWriteTime))
            {
                // For example, with 52 logs the two oldest reach i = 51 and 52 and are deleted.
                if (i > MaxLogFiles)
                {
                    file.Delete();
                }

                i++;
            }
        }
    }
}
