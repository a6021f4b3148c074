/*
 * Contract for a device programmer connection. It sends a command line with a timeout and returns
 * the response, reports partial responses and received commands through events, raises
 * property-change notifications and is disposable.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Responses;
using System;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public interface IRD2SProgrammer : IDisposable, INotifyPropertyChanged
    {
        PR80Info Info { get; }
        String Name { get; }
        Boolean OperationInProgress { get; }
        RD2SResponse SendCommand(String command, Int32 timeout);
        event EventHandler<RD2SResponse> PartialResponseReceived;
        event EventHandler<String> CommandReceived;
    }
}
