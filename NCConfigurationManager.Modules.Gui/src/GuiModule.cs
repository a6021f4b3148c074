/*
 * Sets up the GUI in two Prism phases. RegisterTypes maps the application state, the services, the
 * dialog factories, the view models and the loggers into the container. OnInitialized then fills
 * the shared state with parameter definitions and firmware families, adds the text resources,
 * restores the saved language, and creates the programmer logger service. The localization service
 * comes in through the constructor and is used in both phases: by the job set loggers and for
 * texts and culture.
 */
using NCConfigurationManager.Modules.Common.Extensions;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Constants;
using NCConfigurationManager.Modules.Gui.Loggers;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Gui.ViewModels;
using NCConfigurationManager.Modules.Localization.Services;
using NCConfigurationManager.Modules.Settings.Models;
using NCConfigurationManager.Modules.Settings.Services;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using System.Globalization;
using System.IO;

namespace NCConfigurationManager.Modules.Gui
{
    /// <inheritdoc/>
    public class GuiModule : IModule
    {
        public const string ModuleName = nameof(GuiModule);

        private readonly ILocalizationService _localizationService;

        public GuiModule(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        /// <inheritdoc/>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // One state for the whole session, whichever of its interfaces a class asks for.
            containerRegistry.RegisterSingleton<ApplicationState>();
            containerRegistry.Register<IApplicationState, ApplicationState>();
            containerRegistry.Register<INearbyDevices, ApplicationState>();
            containerRegistry.Register<IParametersLib, ApplicationState>();
            containerRegistry.Register<IImportExportSetting, ApplicationState>();
            containerRegistry.Register<IFileParametersView, ApplicationState>();
            containerRegistry.Register<IDisplayedDeviceInformation, ApplicationState>();

            containerRegistry.RegisterSingleton<IApplicationCommands, ApplicationCommands>();
            containerRegistry.RegisterSingleton<INotificationService, NotificationService>();
            containerRegistry.RegisterSingleton<IMessageBoxFactory, MessageBoxFactory>();
            containerRegistry.RegisterSingleton<IFileNameWindowSelection, FileNameWindowSelection>();
            containerRegistry.RegisterSingleton<IWindowFactory, WindowFactory>();
            containerRegistry.RegisterSingleton<IBatchJobFactory, BatchJobFactory>();
            // These two are registered by their class rather than an interface, so they are
            // resolved by that type.
            containerRegistry.RegisterSingleton<ProductsManagerService>();
            containerRegistry.RegisterSingleton<ProgrammerLoggerService>();

            // These register their commands on the shared composite commands when built, so each
            // is built once.
            containerRegistry.RegisterSingleton<ProgrammerSelectorViewModel>();
            containerRegistry.RegisterSingleton<ProgrammerActionsViewModel>();
            containerRegistry.RegisterSingleton<ExportImportActionsViewModel>();
            containerRegistry.RegisterSingleton<ModeActionsViewModel>();
            containerRegistry.RegisterSingleton<BatchJobActionsViewModel>();

            // The programmer's traffic goes to the communication log, the job sets to the action
            // log and to the day's CSV file.
            containerRegistry.RegisterInstance<ILogger>(new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.File(Path.Combine(LoggerConstants.DebugCommunicationLogsPath, "communication-.log"), rollingInterval: RollingInterval.Day)
                .CreateLogger());
            // The ILogger instance above is the communication log with Debug as its minimum level.
            // The programmer logger is a single shared instance.
            containerRegistry.RegisterSingleton<IProgrammerLogger, ProgrammerLogger>();

            // No minimum level is set here, so Serilog's default of Information applies, and Debug
            // events sent to this logger are dropped.
            var actionsLogger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(LoggerConstants.UserActionsCsvLogsPath, "actions-.log"), rollingInterval: RollingInterval.Day)
                .CreateLogger();
            // The started decorator is the object registered below. The ended decorator and the
            // CSV logger are attached through AddLogger, each later call made on the previous
            // call's result.
            var jobSetLogger = new StartedJobSetLoggerDecorator(actionsLogger, _localizationService);
            jobSetLogger.AddLogger(new EndedJobSetLoggerDecorator(actionsLogger, _localizationService))
                .AddLogger(new JobSetCsvLogger(LoggerConstants.UserActionsCsvLogsPath, _localizationService));
            // Registered as one ready-made instance, so every class that asks for IJobSetLogger
            // gets this same chain.
            containerRegistry.RegisterInstance<IJobSetLogger>(jobSetLogger);
        }

        /// <inheritdoc/>
        public void OnInitialized(IContainerProvider containerProvider)
        {
            // The definitions and families are loaded once here into the shared state, before any
            // view model reads them.
            var applicationState = containerProvider.Resolve<IApplicationState>();
            var firmwareFamilyManager = containerProvider.Resolve<IFirmwareFamilyManager>();
            applicationState.ParameterDefinitionSet = containerProvider.Resolve<IParameterDefinitionManager>().LoadDefinition(string.Empty);
            applicationState.FirmwareFamilySet = firmwareFamilyManager.LoadFamilies();
            applicationState.FirmwareFamilyAvailableForBatchSet = firmwareFamilyManager.LoadFamiliesAvailableForBatch();

            // The GUI's own resources are added first, so GetText looks there before the parameter
            // resources when both hold a key.
            _localizationService.AddResources(Properties.Resources.ResourceManager);
            _localizationService.AddResources(NurseCallDeviceDriverDefinitionLib.Properties.Parameters.ResourceManager);

            // The language chosen last time; App.OnExit saves it.
            var settingsService = containerProvider.Resolve<ISettingsService>();
            // The source must be registered before GetSetting below can read the stored language.
            settingsService.RegisterSource(new ApplicationSettingsSource(Properties.Settings.Default));
            // CultureInfo.GetCultureInfo throws when the stored name is null or not a known
            // culture. Setting CurrentCulture raises PropertyChanged, so bound texts refresh.
            _localizationService.CurrentCulture = CultureInfo.GetCultureInfo(settingsService.GetSetting<string>(SettingScope.User, "Language"));

            // The result is discarded; resolving here creates the singleton at startup instead of
            // on first use.
            containerProvider.Resolve<ProgrammerLoggerService>();
        }
    }
}
