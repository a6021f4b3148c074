/*
 * Shows localized toast notifications through Notifications.Wpf in a named area of the main
 * window. Each public method passes a fixed title key, the caller's message key and a notification
 * type to one helper. The helper translates both keys and picks the display time: 10 seconds for
 * errors and warnings, otherwise the 4-second default.
 */
using Notifications.Wpf;
using NCConfigurationManager.Modules.Localization.Services;
using System;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class NotificationService : INotificationService
    {
        /// <summary>
        /// The notification area registered under this name receives every notification this
        /// service shows.
        /// </summary>
        private const string AreaName = "MainWindowNotificationArea";
        private readonly NotificationManager _notificationManager;
        private readonly ILocalizationService _localizationService;

        private readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(4);
        private readonly TimeSpan WarningOrErrorTimeout = TimeSpan.FromSeconds(10);

        public NotificationService(ILocalizationService localizationService)
        {
            // The manager is bound to the application dispatcher, so the service must be
            // constructed after Application.Current exists.
            _notificationManager = new NotificationManager(Application.Current.Dispatcher);
            _localizationService = localizationService;
        }

        public void ShowError(string message)
        {
            ShowNotification("Notification.Error", message, NotificationType.Error, WarningOrErrorTimeout);
        }

        public void ShowInformation(string message)
        {
            ShowNotification("Notification.Information", message, NotificationType.Information);
        }

        public void ShowSuccess(string message)
        {
            ShowNotification("Notification.Success", message, NotificationType.Success);
        }

        public void ShowWarning(string message)
        {
            ShowNotification("Notification.Warning", message, NotificationType.Warning, WarningOrErrorTimeout);
        }

        /// <summary>
        /// Both title and message are localization keys, not display text; each is passed through
        /// GetText before showing.
        /// </summary>
        private void ShowNotification(string title, string message, NotificationType type, TimeSpan? timeout = null)
        {
            NotificationContent content = new NotificationContent
            {
                Message = _localizationService.GetText(message),
                Title = _localizationService.GetText(title),
                Type = type
            };

            // Information and success calls pass no timeout, so the null coalesces to
            // DefaultTimeout.
            _notificationManager.Show(content, AreaName, expirationTime: timeout ?? DefaultTimeout);
        }
    }
}
