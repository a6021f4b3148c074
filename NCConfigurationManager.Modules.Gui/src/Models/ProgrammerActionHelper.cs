/*
 * Sets the shared IsProgrammerActionInProgress flag to true on construction and back to false on
 * Dispose, so a using block marks a programmer action for its duration. Each write is marshalled
 * to the WPF dispatcher thread.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ProgrammerActionHelper : IDisposable
    {
        IApplicationState _applicationState;

        public ProgrammerActionHelper(IApplicationState applicationState)
        {
            _applicationState = applicationState;
            ChangeStatus(true);
        }

        public void Dispose()
        {
            ChangeStatus(false);
        }

        /// <summary>
        /// Change the programmer action in progress state
        /// </summary>
        /// <param name="actionInProgress"></param>
        protected void ChangeStatus(bool actionInProgress)
        {
            Action callBack = () =>
            {
                _applicationState.IsProgrammerActionInProgress = actionInProgress;
            };

            // Runs inline on the UI thread, or else through the blocking Dispatcher.Invoke.
            // Dispose writes false even when an outer helper is still active.
            if (Application.Current.Dispatcher.CheckAccess())
                callBack();
            else
                Application.Current.Dispatcher.Invoke(callBack);
        }
    }
}
