/*
 * Contract for a device command: run it synchronously or as a task, read the response, and follow
 * its progress.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using System;
using System.Threading.Tasks;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public interface ICommand
    {
        event EventHandler<CommandProgressChangedEventArgs> ProgressChanged;
        RD2SResponse Response { get; }
        void Execute();
        Task ExecuteAsync();
    }
}
