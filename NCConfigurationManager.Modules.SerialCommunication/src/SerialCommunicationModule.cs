/*
 * A Prism module that registers the serial port manager and the programmer manager as singletons,
 * so every resolve shares one instance of each. The container injects the registered
 * ISerialPortManager into RD2SProgrammerManager. Initialization does nothing.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Ioc;
using Prism.Modularity;

namespace NCConfigurationManager.Modules.SerialCommunication
{
    public class SerialCommunicationModule: IModule
    {
        public const string ModuleName = nameof(SerialCommunicationModule);

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<ISerialPortManager, SerialPortManager>();
            containerRegistry.RegisterSingleton<IRD2SProgrammerManager, RD2SProgrammerManager>();
        }
    }
}
