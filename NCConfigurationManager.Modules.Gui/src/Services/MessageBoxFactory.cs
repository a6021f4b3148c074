/*
 * Builds localized message boxes about detected devices, always on the WPF UI thread. Titles and
 * texts come from localization keys, with the device name filled into the text. The
 * incompatible-device warning is either a normal modal box or an auto-closing one.
 */
using NCConfigurationManager.Modules.Localization.Services;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class MessageBoxFactory : IMessageBoxFactory
    {
        private readonly ILocalizationService _localizationService;
        private const int TimeoutInMillisecond = 5000;

        public MessageBoxFactory(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        public MessageBoxResult CreateConfirmDetectedDeviceYesNo(string device)
        {
            // Dispatcher.Invoke runs the box synchronously on the UI thread, so callers on
            // background threads still wait for and receive the user's answer.
            return Application.Current.Dispatcher.Invoke(() =>
            {
                MessageBoxButton button = MessageBoxButton.YesNo;
                var title = _localizationService.GetText("Messagebox.IsDeviceCorrectTitle");
                var text = string.Format(_localizationService.GetText("Messagebox.IsDeviceCorrectText"), device);
                // MessageBoxResult.No is the default button, so pressing Enter rejects the
                // detected device.
                return MessageBox.Show(Application.Current.MainWindow, text, title, button, MessageBoxImage.Question, MessageBoxResult.No);
            });
        }

        public void CreateWarningIncompatibleDevice(string device, bool doNotUseAutoClose)
        {
            Application.Current.Dispatcher.Invoke(() =>

            {
                var title = _localizationService.GetText("Messagebox.IsNotcompatibleDevice.Title");
                var text = string.Format(_localizationService.GetText("Messagebox.IsNotcompatibleDevice.Text"), device);
                // With auto-close allowed, the warning goes to AutoClosingMessageBox with
                // TimeoutInMillisecond (5000 ms) instead of a modal box owned by the main window.
                if (doNotUseAutoClose)
                {
                    MessageBox.Show(Application.Current.MainWindow, text, title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    AutoClosingMessageBox.Show(text, title, TimeoutInMillisecond);
                }
            });
        }
    }
}
