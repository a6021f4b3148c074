// Stand-in for Prism.Unity's PrismApplication (Prism is not served by the package registry).
using System.Windows;
using System.Windows.Markup;
using CommonServiceLocator;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Unity;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Mvvm")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Unity")]

namespace Prism.Unity
{
    /// <summary>
    /// On start: builds the Unity container, registers the shared services and the application's
    /// types, sets up every module in dependency order (RegisterTypes, then OnInitialized), creates
    /// the shell, then calls OnInitialized, which shows it.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        public IContainerProvider Container { get; private set; }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var unityContainer = new UnityContainer();
            var container = new UnityContainerExtension(unityContainer);
            Container = container;

            var serviceLocator = new UnityServiceLocator(unityContainer);
            ServiceLocator.SetLocatorProvider(() => serviceLocator);
            container.RegisterInstance<IServiceLocator>(serviceLocator);
            // Only these two shared services are registered in this stub, while Prism's
            // application also registers its own, among them the module catalog and the region
            // manager.
            container.RegisterSingleton<IEventAggregator, EventAggregator>();
            ViewModelLocator.ViewModelFactory = container.Resolve;

            RegisterTypes(container);

            var moduleCatalog = new ModuleCatalog();
            ConfigureModuleCatalog(moduleCatalog);
            // Modules are set up here before the shell exists, whereas Prism creates and
            // initializes the shell first.
            foreach (var moduleType in moduleCatalog.InDependencyOrder())
            {
                var module = (IModule)container.Resolve(moduleType);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }

            var shell = CreateShell();
            if (shell != null)
            {
                MainWindow = shell;
            }

            OnInitialized();
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract Window CreateShell();

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected virtual void OnInitialized()
        {
            MainWindow?.Show();
        }

        /// <summary>
        /// The CommonServiceLocator view of the Unity container.
        /// </summary>
        private sealed class UnityServiceLocator : ServiceLocatorImplBase
        {
            private readonly IUnityContainer _container;

            public UnityServiceLocator(IUnityContainer container)
            {
                _container = container;
            }

            protected override object DoGetInstance(System.Type serviceType, string key) => _container.Resolve(serviceType, key);

            protected override System.Collections.Generic.IEnumerable<object> DoGetAllInstances(System.Type serviceType) => _container.ResolveAll(serviceType);
        }
    }
}
