/*
 * Talks to a programmer over a SerialPort. SendCommand writes one command and then blocks until
 * the receive handler sees the end of the reply or the timeout passes. Received text follows two
 * paths at once. A line buffer raises each complete line as a partial response. A full buffer
 * stores the whole reply on a "Sorry?", an ok/fail line or the "PR80>" prompt and then wakes the
 * sender. OperationInProgress gates both directions: a second SendCommand while one waits returns
 * null, and data arriving while idle is dropped.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Exceptions;

namespace NCConfigurationManager.Modules.SerialCommunication.Services
{
    public class RD2SSerialProgrammer : RD2SProgrammer
    {
        /// <summary>
        /// Accumulates the whole reply of the current command until HandleRxBufferContent
        /// recognises its end.
        /// </summary>
        private StringBuilder _rxBuffer = new StringBuilder();
        /// <summary>
        /// Holds only the trailing incomplete line between reads.
        /// </summary>
        private StringBuilder _partialRxBuffer = new StringBuilder();

        /// <summary>
        /// Set by the receive thread when a reply end is seen and waited on by SendCommand; being
        /// auto-reset, one Set releases one wait.
        /// </summary>
        private AutoResetEvent _sendCommandWaitHandle = new AutoResetEvent(false);

        private SerialPort? _serialPort;
        public SerialPort? SerialPort
        {
            get { return _serialPort; }
            set
            {
                // Replacing the port moves the receive handler to the new one and opens it if
                // needed; the old port is not closed here.
                if (_serialPort != null)
                {
                    _serialPort.DataReceived -= SerialPort_DataReceived;
                }
                _serialPort = value;
                if (_serialPort != null)
                {
                    _serialPort.DataReceived += SerialPort_DataReceived;
                    if (!_serialPort.IsOpen)
                    {
                        _serialPort.Open();
                    }
                }
            }
        }

        private RD2SResponse? _lastResponse;

        public override string? Name => _serialPort?.PortName;

        public override void Dispose()
        {
            if (_serialPort != null)
            {
                _serialPort.DataReceived -= SerialPort_DataReceived;
                _serialPort.Close();
                _serialPort.Dispose();
            }
        }

        public override RD2SResponse? SendCommand(string command, int timeout)
        {
            if (OperationInProgress)
            {
                // A null result here means the programmer was already busy; nothing is queued.
                return null;
            }
            OnCommandReceived(command);
            OperationInProgress = true;
            // The buffers and the handle are cleared before writing, so no leftover reply from an
            // earlier command is taken as this command's answer.
            Reset();
            try
            {
                _serialPort!.Write(command);
            }
            catch
            {
                // A failed write leaves no command waiting, so the next one can be sent.
                OperationInProgress = false;
                throw;
            }

            bool waitSuccess = _sendCommandWaitHandle.WaitOne(timeout);
            // Cleared before the timeout check so that a timed-out command does not leave the
            // programmer busy; data arriving afterwards is dropped by the receive handler.
            OperationInProgress = false;

            if (!waitSuccess)
            {
                throw new RD2SCommandTimeoutException(command);
            }
            var response = _lastResponse;
            _lastResponse = null;
            return response;
        }

        protected void HandlePartialResponse(string receivedData)
        {
            _partialRxBuffer.Append(receivedData);
            // Trace: "b0001\r\nb0002\r\nb00" does not end with '\r' and splits into "b0001",
            // "\nb0002" and "\nb00". The first two are raised, and "\nb00" is kept. A next read of
            // "03\r\n" then yields "b0003\r", because Trim removes the leading '\n'.
            var rxBufferString = _partialRxBuffer.ToString().Trim('\n');
            var lineMatched = rxBufferString.EndsWith("\r");

            var splitRxBuffer = rxBufferString.Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
            var bufferElementMax = lineMatched ? splitRxBuffer.Length : splitRxBuffer.Length - 1;
            var lines = splitRxBuffer.Take(bufferElementMax);
            foreach (var line in lines)
            {
                // The '\r' removed by Split is put back so that the status regex's [\r\n]+ can
                // match; the first status line ends the scan, and complete lines after it in the
                // same read are dropped.
                Match endOfMessageMatch = _endOfMessageRegex.Match(line + "\r");
                if (endOfMessageMatch.Success)
                {
                    ExtractInformationFromEndOfMessage(endOfMessageMatch, out RD2SResponseStatus status, out int? statusCode);
                    OnPartialResponseReceived(new RD2SResponse(
                        line + "\r",
                        DateTime.UtcNow,
                        status,
                        statusCode
                    ));
                    break;
                } 
                else
                {
                    OnPartialResponseReceived(new RD2SResponse(
                        line + "\r",
                        DateTime.UtcNow,
                        RD2SResponseStatus.Partial
                    ));
                }
            }
            ClearPartialRxBuffer();
            if (!lineMatched && splitRxBuffer.Any())
            {
                // Restore the incomplete line into the rx buffer
                _partialRxBuffer.Append(splitRxBuffer.Last());
            }
        }

        protected void HandleFullResponse(string receivedData)
        {
            _rxBuffer.Append(receivedData);
            HandleRxBufferContent();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread; ReadExisting empties the driver buffer
        /// before the busy check, so data arriving while idle is consumed and lost rather than kept
        /// for the next command.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var serialPort = sender as SerialPort;
            if (serialPort == null)
            {
                return;
            }
            var receivedData = serialPort.ReadExisting();

            if (!OperationInProgress)
            {
                // Some characters may be left in the buffer from the previous command. Ignore them
                return;
            }
            // Both paths get the same text: the line path feeds partial-response listeners, and
            // the full path ends the wait.
            HandlePartialResponse(receivedData);
            HandleFullResponse(receivedData);
        }

        private void Reset()
        {
            ClearRxBuffer();
            ClearPartialRxBuffer();
            _lastResponse = null;
            _sendCommandWaitHandle.Reset();
        }

        private void ClearRxBuffer()
        {
            _rxBuffer.Clear();
        }

        private void ClearPartialRxBuffer()
        {
            _partialRxBuffer.Clear();
        }

        private void HandleRxBufferContent()
        {
            void HandleSorry()
            {
                var match = _sorryRegex.Match(_rxBuffer.ToString());
                if (match.Success)
                {
                    // A "Sorry?" ends the wait with Unknown status and no code.
                    _lastResponse = new RD2SResponse(
                        _rxBuffer.ToString(),
                        DateTime.UtcNow,
                        RD2SResponseStatus.Unknown
                    );
                    ClearRxBuffer();
                    _sendCommandWaitHandle.Set();
                }
            }

            void HandleEndOfMessage()
            {
                var match = _endOfMessageRegex.Match(_rxBuffer.ToString());
                if (match.Success)
                {
                    ExtractInformationFromEndOfMessage(match, out RD2SResponseStatus status, out int? statusCode);

                    _lastResponse = new RD2SResponse(
                        _rxBuffer.ToString(),
                        DateTime.UtcNow,
                        status,
                        statusCode
                    );

                    ClearRxBuffer();
                    _sendCommandWaitHandle.Set();
                }
            }

            void HandlePR80Prompt()
            {
                var match = _promptRegex.Match(_rxBuffer.ToString());
                if (match.Success)
                {
                    // The prompt alone ends the wait as Ok, with the whole buffer as body.
                    _lastResponse = new RD2SResponse(
                        _rxBuffer.ToString(),
                        DateTime.UtcNow,
                        RD2SResponseStatus.Ok
                    );
                    ClearRxBuffer();
                    _sendCommandWaitHandle.Set();
                }
            }

            // The checks run in this order, and each one clears _rxBuffer on a match, so the later
            // checks then see an empty buffer. A "Sorry?" thus wins over a status line in the same
            // buffer, and a status line wins over the prompt.
            HandleSorry();
            HandleEndOfMessage();
            HandlePR80Prompt();
        }
    }
}
