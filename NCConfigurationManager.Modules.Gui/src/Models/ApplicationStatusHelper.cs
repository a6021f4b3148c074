/*
 * Sets the shared application status key on construction and resets it to
 * "ApplicationStatus.Ready" on Dispose, so a using block marks the status for its duration. Every
 * write is marshalled to the WPF dispatcher thread.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ApplicationStatusHelper : IDisposable
    {
        IApplicationState _applicationState;

        public ApplicationStatusHelper(IApplicationState applicationState, string status)
        {
            _applicationState = applicationState;
            ChangeStatus(status);
        }

        public void Dispose()
        {
            ChangeStatus("ApplicationStatus.Ready");
        }

        /// <summary>
        /// Change the applicationStatus
        /// </summary>
        /// <param name="status"></param>
        protected void ChangeStatus(string status)
        {
            Action callBack = () =>
            {
                _applicationState.Status = status;
            };

            // Runs inline on the UI thread. Otherwise it uses the blocking Dispatcher.Invoke, so
            // the caller waits until Status is set. Dispose always writes Ready, whatever the
            // status was before construction.
            if (Application.Current.Dispatcher.CheckAccess())
                callBack();
            else
                Application.Current.Dispatcher.Invoke(callBack);
        }
    }
}
