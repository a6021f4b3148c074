/*
 * Prism module that registers this module's shared services as container singletons, so every
 * resolve of one of the four interfaces returns the same instance. OnInitialized does no work.
 */
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Common.Services;
using Prism.Ioc;
using Prism.Modularity;

namespace NCConfigurationManager.Modules.Common
{
    public class CommonModule : IModule
    {
        /// <summary>
        /// Evaluates to the string "CommonModule".
        /// </summary>
        public const string ModuleName = nameof(CommonModule);

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<IParameterDefinitionManager, FakeParameterDefinitionSetManager>();
            containerRegistry.RegisterSingleton<IFirmwareFamilyManager, HardCodedFirmwareFamilyManager>();
            containerRegistry.RegisterSingleton<IExportImportService, ExportImportService>();
            // JobService's constructor takes an IJobSetLogger, so resolving IJobService requires
            // the container to be able to provide one.
            containerRegistry.RegisterSingleton<IJobService, JobService>();
        }
    }
}
