/*
 * Builds a small dialog in code, made of a wrapped text and an OK button. The dialog closes
 * through the button, through Enter or Escape, or on the first tick of a timer. The caller stays
 * blocked in ShowDialog until one of these happens.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace NCConfigurationManager.Modules.Gui.Services
{
    /// <summary>
    /// A modal message box over the main window that closes itself after a time.
    /// </summary>
    public static class AutoClosingMessageBox
    {
        public static void Show(string text, string title, int timeoutMilliseconds)
        {
            // IsDefault and IsCancel are both set, so both Enter and Escape press OK.
            var okButton = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 80, Margin = new Thickness(0, 12, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
            var window = new Window
            {
                Title = title,
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                ShowInTaskbar = false,
                Content = new StackPanel
                {
                    Margin = new Thickness(16),
                    Children = { new TextBlock { Text = text, MaxWidth = 420, TextWrapping = TextWrapping.Wrap }, okButton }
                }
            };
            okButton.Click += (sender, e) => window.Close();

            // A DispatcherTimer raises Tick on the UI thread. For example, a timeout of 3000
            // closes the box about three seconds after Start unless it was closed earlier.
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(timeoutMilliseconds) };
            timer.Tick += (sender, e) => window.Close();
            // Stopping the timer on close keeps it from ticking again after the window is gone.
            window.Closed += (sender, e) => timer.Stop();
            timer.Start();
            // The timer is started before ShowDialog because ShowDialog does not return until the
            // window closes.
            window.ShowDialog();
        }
    }
}
