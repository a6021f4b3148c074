// Stand-in for Prism's modularity (Prism is not served by the package registry).
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }

    public enum InitializationMode
    {
        /// <summary>
        /// Only WhenAvailable exists in this stub, while Prism also has OnDemand, for modules that
        /// are loaded only when asked for.
        /// </summary>
        WhenAvailable
    }

    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>() where T : IModule;

        IModuleCatalog AddModule<T>(InitializationMode mode, params string[] dependsOn) where T : IModule;
    }

    /// <summary>
    /// The modules the application adds; a module's name is its class name.
    /// </summary>
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<(Type Type, string[] DependsOn)> _modules = new List<(Type, string[])>();

        public IModuleCatalog AddModule<T>() where T : IModule
        {
            return AddModule<T>(InitializationMode.WhenAvailable);
        }

        public IModuleCatalog AddModule<T>(InitializationMode mode, params string[] dependsOn) where T : IModule
        {
            // The mode is dropped here, whereas Prism keeps it with the module's entry.
            _modules.Add((typeof(T), dependsOn ?? new string[0]));
            return this;
        }

        /// <summary>
        /// The module types, each after the modules it depends on.
        /// </summary>
        public IEnumerable<Type> InDependencyOrder()
        {
            var ordered = new List<Type>();
            var visiting = new HashSet<string>();

            void Visit((Type Type, string[] DependsOn) module)
            {
                if (ordered.Contains(module.Type))
                {
                    return;
                }

                if (!visiting.Add(module.Type.Name))
                {
                    throw new InvalidOperationException("Modules depend on each other in a cycle: " + module.Type.Name);
                }

                foreach (var dependency in module.DependsOn)
                {
                    var found = _modules.FirstOrDefault(m => m.Type.Name == dependency);
                    if (found.Type == null)
                    {
                        throw new InvalidOperationException($"Module {module.Type.Name} depends on {dependency}, which is not in the catalog.");
                    }

                    Visit(found);
                }

                ordered.Add(module.Type);
            }

            _modules.ForEach(Visit);
            return ordered;
        }
    }
}
