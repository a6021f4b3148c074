/*
 * Carries a progress fraction and an optional message; the commands here report 0.0 at start, 1.0
 * at end and block ratios in between.
 */
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class CommandProgressChangedEventArgs : EventArgs
    {
        public double Progress { get; }
        public string Message { get; }

        public CommandProgressChangedEventArgs(double progress, string message = "")
        {
            Progress = progress;
            Message = message;
        }
    }
}
