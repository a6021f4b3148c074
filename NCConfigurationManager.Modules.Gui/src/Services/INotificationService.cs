/*
 * Shows user notifications at four levels: information, success, warning and error.
 */
namespace NCConfigurationManager.Modules.Gui.Services
{
    public interface INotificationService
    {
        void ShowInformation(string message);
        void ShowSuccess(string message);
        void ShowWarning(string message);
        void ShowError(string message);
    }
}
