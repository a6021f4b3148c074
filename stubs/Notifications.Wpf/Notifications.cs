// Stand-in for Notifications.Wpf (not served by the package registry): the members the program
// calls, showing each toast in the NotificationArea of the given name until it expires.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Notifications.Wpf
{
    public enum NotificationType
    {
        Information,
        Success,
        Warning,
        Error
    }

    public class NotificationContent
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public NotificationType Type { get; set; }
    }

    /// <summary>
    /// Where toasts appear; a manager finds it by its x:Name while it is loaded.
    /// </summary>
    public class NotificationArea : ItemsControl
    {
        internal static readonly List<NotificationArea> LoadedAreas = new List<NotificationArea>();

        public NotificationArea()
        {
            Loaded += (sender, e) => LoadedAreas.Add(this);
            Unloaded += (sender, e) => LoadedAreas.Remove(this);
        }

        internal void Show(NotificationContent content, TimeSpan expirationTime)
        {
            var toast = new Border
            {
                Background = new SolidColorBrush(content.Type switch
                {
                    NotificationType.Success => Color.FromRgb(0x2E, 0x7D, 0x32),
                    NotificationType.Warning => Color.FromRgb(0xEF, 0x6C, 0x00),
                    NotificationType.Error => Color.FromRgb(0xC6, 0x28, 0x28),
                    _ => Color.FromRgb(0x15, 0x65, 0xC0)
                }),
                Padding = new Thickness(10),
                Margin = new Thickness(4),
                Width = 320,
                Child = new StackPanel
                {
                    Children =
                    {
                        new TextBlock { Text = content.Title, FontWeight = FontWeights.Bold, Foreground = Brushes.White },
                        new TextBlock { Text = content.Message, TextWrapping = TextWrapping.Wrap, Foreground = Brushes.White }
                    }
                }
            };
            Items.Add(toast);

            var timer = new DispatcherTimer { Interval = expirationTime };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Items.Remove(toast);
            };
            timer.Start();
        }
    }

    public class NotificationManager
    {
        private readonly Dispatcher _dispatcher;

        public NotificationManager(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Shows content (a NotificationContent) in every loaded area named areaName.
        /// </summary>
        public void Show(object content, string areaName = "", TimeSpan? expirationTime = null)
        {
            _dispatcher.Invoke(() =>
            {
                // With the default empty areaName, this stub uses only an area whose Name is
                // empty, and nothing shows when none is loaded. Notifications.Wpf instead opens
                // its own overlay window for an empty area name.
                foreach (var area in NotificationArea.LoadedAreas.Where(a => a.Name == areaName).ToList())
                {
                    // Content that is not a NotificationContent throws InvalidCastException in
                    // this stub. Notifications.Wpf shows any object as the toast's content.
                    area.Show((NotificationContent)content, expirationTime ?? TimeSpan.FromSeconds(5));
                }
            });
        }
    }
}
