// Stand-in for Prism's container abstractions (Prism is not served by the package registry).
using System;

namespace Prism.Ioc
{
    /// <summary>
    /// Where modules register their types.
    /// </summary>
    public interface IContainerRegistry
    {
        IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom;

        IContainerRegistry RegisterSingleton<T>();

        IContainerRegistry RegisterInstance<T>(T instance);

        /// <summary>
        /// A new TTo each time, unless TTo itself is registered as a singleton.
        /// </summary>
        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;
    }

    /// <summary>
    /// Where registered types are resolved.
    /// </summary>
    public interface IContainerProvider
    {
        T Resolve<T>();

        object Resolve(Type type);
    }
}
