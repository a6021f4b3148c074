using NCConfigurationManager.Modules.Gui.Events;
using Prism.Events;
using System;
using System.Windows;

namespace NCConfigurationManager.Modules.Gui.Views
{
    /// <summary>
    /// Closes a dialog window on the events its view model publishes; the window subscribes when it
    /// opens and unsubscribes when it is closed.
    /// </summary>
    internal static class DialogEvents
    {
        /// <summary>
        /// A non-null payload of TEvent is handed to setResult, then the window closes.
        /// </summary>
        public static void CloseOnResult<TEvent, TResult>(Window window, IEventAggregator eventAggregator, Action<TResult> setResult)
            where TEvent : PubSubEvent<TResult>, new()
        {
            void OnResult(TResult result)
            {
                if (result == null)
                {
                    return;
                }

                setResult(result);
                window.Close();
            }

            var resultEvent = eventAggregator.GetEvent<TEvent>();
            resultEvent.Subscribe(OnResult);
            window.Closed += (sender, e) => resultEvent.Unsubscribe(OnResult);
        }

        /// <summary>
        /// CloseWindowEvent closes the window with no result.
        /// </summary>
        public static void CloseOnCloseWindowEvent(Window window, IEventAggregator eventAggregator)
        {
            var closeEvent = eventAggregator.GetEvent<CloseWindowEvent>();
            closeEvent.Subscribe(window.Close);
            window.Closed += (sender, e) => closeEvent.Unsubscribe(window.Close);
        }
    }
}
