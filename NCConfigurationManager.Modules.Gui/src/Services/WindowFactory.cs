/*
 * Creates application windows by resolving them from the service locator, so each window gets its
 * dependencies injected. One extra method shows the device list as a modal dialog and returns the
 * device chosen there.
 */
using CommonServiceLocator;
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Gui.Views;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class WindowFactory : IWindowFactory
    {
        private IServiceLocator _serviceLocator;

        public WindowFactory(IServiceLocator serviceLocator)
        {
            _serviceLocator = serviceLocator;
        }

        public AboutWindow CreateAboutWindow()
        {
            // TryResolve returns null, rather than throwing, when the type cannot be resolved.
            return _serviceLocator.TryResolve<AboutWindow>();
        }
        public BatchJobCreationWindow CreateBatchJobCreationWindow()
        {
            return _serviceLocator.TryResolve<BatchJobCreationWindow>();
        }

        public FlashFirmwareWindow CreateFlashFirmwareWindow()
        {
            return _serviceLocator.TryResolve<FlashFirmwareWindow>();
        }

        public ProgrammerShellWindow CreateProgrammerShellWindow()
        {
            return _serviceLocator.TryResolve<ProgrammerShellWindow>();
        }

        public ReadOnlyRD2SParametersViewerWindow CreateParametersViewerWindow()
        {
            return _serviceLocator.TryResolve<ReadOnlyRD2SParametersViewerWindow>();
        }


        /// <summary>
        /// Owning the dialog by the main window keeps it centred and on top of it. ShowDialog
        /// blocks until the window closes, and then its Result is returned.
        /// </summary>
        public IDevice SelectOneOfDevicesWindow()
        {
            var devicesWindow = _serviceLocator.TryResolve<DevicesWindow>();
            devicesWindow.Owner = Application.Current.MainWindow;
            devicesWindow.ShowDialog();
            return devicesWindow.Result;
        }
    }
}
