/*
 * Shared base for programmer connections. It holds the regexes that recognise line ends,
 * "ok"/"fail" status lines, "Sorry?" replies and the "PR80>" prompt. It also turns a status-line
 * match into an RD2SResponseStatus and an optional code, and raises the events that subclasses
 * trigger. OperationInProgress is the busy flag a subclass sets around a send, and each change is
 * announced through PropertyChanged; sending and disposal are left to the subclass.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Responses;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public abstract class RD2SProgrammer : IRD2SProgrammer, IDisposable, INotifyPropertyChanged
    {
        private const string regexGroupNameStatusCode = "statusCode";
        private const string regexGroupNameStatus = "status";
        public event PropertyChangedEventHandler? PropertyChanged;
        public event EventHandler<RD2SResponse>? PartialResponseReceived;
        public event EventHandler<string>? CommandReceived;
        private bool _operationInProgress;
        /// <summary>
        /// Matches, for example, "fail -12\r\n" with status "fail" and code "-12", or "ok\r\n" with
        /// no code; spaces before the code are optional.
        /// </summary>
        protected readonly Regex _endOfMessageRegex = new("(?<status>ok|fail) *(?<statusCode>-?[0-9]+)?[\r\n]+");
        protected readonly Regex _endOfLineRegex = new("[\r\n]+$");
        protected readonly Regex _sorryRegex = new("Sorry\\?[\r\n]+");
        protected readonly Regex _promptRegex = new("[\r\n]+PR80>");
        public abstract string? Name { get; }
        public PR80Info? Info { get; set; }
        public bool OperationInProgress
        {
            get { return _operationInProgress; }
            set
            {
                // PropertyChanged is raised on every set, even when the value is unchanged.
                _operationInProgress = value;
                OnPropertyChanged();
            }
        }

        protected static void ExtractInformationFromEndOfMessage(Match regexEndOfMessageMatch, out RD2SResponseStatus status, out int? statusCode)
        {
            // Code and status are read from the same match independently; an absent code group
            // gives null.
            statusCode = ExtractStatusCodeFromEndOfMessage(regexEndOfMessageMatch);
            status = ExtractStatusFromEndOfMessage(regexEndOfMessageMatch);
        }

        private static int? ExtractStatusCodeFromEndOfMessage(Match regexStatusMatch)
        {
            var statusCode = default(int?);
            var strStatusCode = regexStatusMatch.Groups[regexGroupNameStatusCode].Value;
            if (!string.IsNullOrEmpty(strStatusCode))
            {
                statusCode = int.Parse(strStatusCode);
            }

            return statusCode;
        }

        private static RD2SResponseStatus ExtractStatusFromEndOfMessage(Match regexEndMessageMatch)
        {
            var status = RD2SResponseStatus.Unknown;
            // ignore case to catch "fail" and "Fail"
            Enum.TryParse(regexEndMessageMatch.Groups[regexGroupNameStatus].Value, true, out status);
            return status;
        }

        protected void OnPartialResponseReceived(RD2SResponse response)
        {
            // Handlers run on the thread that calls this; RD2SSerialProgrammer calls it from its
            // serial receive handler.
            PartialResponseReceived?.Invoke(this, response);
        }

        protected void OnCommandReceived(string command)
        {
            CommandReceived?.Invoke(this, command);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract void Dispose();
        public abstract RD2SResponse SendCommand(string command, int timeout);
    }
}
