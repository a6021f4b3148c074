/*
 * Creates the application's secondary windows, each returned as its concrete view type so that the
 * caller decides how to show it.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Views;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public interface IWindowFactory
    {
        AboutWindow CreateAboutWindow();
        BatchJobCreationWindow  CreateBatchJobCreationWindow();
        ReadOnlyRD2SParametersViewerWindow CreateParametersViewerWindow();
        FlashFirmwareWindow CreateFlashFirmwareWindow();
        ProgrammerShellWindow CreateProgrammerShellWindow();
        /// <summary>
        /// Unlike the other members, this returns the device the user picked rather than a window.
        /// </summary>
        IDevice SelectOneOfDevicesWindow();
    }
}
