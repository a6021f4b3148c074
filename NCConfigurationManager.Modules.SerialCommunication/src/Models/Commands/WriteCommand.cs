/*
 * Writes a parameter set to one device, splitting the joined "key:value;..." text into several
 * "write" sends when it is too long for the programmer's command buffer. Each send's reply is
 * appended to one Response, whose status comes from the first chunk that did not answer Ok.
 * Progress is 0.0 before the first chunk and 1.0 after the last.
 */
using NCConfigurationManager.Modules.SerialCommunication.Models.Responses;
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class WriteCommand : RD2SAddressedOnlyCommand
    {
        private const string CommandName = "write";
        private readonly string _allParameters;
        /// <summary>
        /// Hides the base Response, so callers get the RD2SWriteResponse built in Execute.
        /// </summary>
        public new RD2SWriteResponse Response
        {
            get => (RD2SWriteResponse) base.Response;
            set => base.Response = value;
        }

        private static readonly Regex _parametersRegex;
        static WriteCommand()
        {
            var programmerBufferSize = PR80CommunicationConfiguration.MaxCommandLength;
            // With a MaxCommandLength of 64, for example, the limit is 64 − 5 − 11 − 2 = 46
            // characters of parameters per send.
            var maxParametersLength = programmerBufferSize - CommandName.Length - 11 /*length of uid*/- 2 /*Space separator between parameters*/;
            // The greedy .{0,N} backtracks to the last ';' within N+1 characters, so each match is
            // the longest run of whole "key:value;" pairs that fits.
            _parametersRegex = new Regex($"^(.{{0,{maxParametersLength}}};).*$");
        }

        public WriteCommand(IRD2SProgrammer programmer, uint uid, RD2SParameters parameters): base(programmer, CommandName, uid)
        {
            IList<string> allParameters = new List<string>();
            foreach (var parameter in parameters.Parameters)
            {
                allParameters.Add(parameter.Key + ":" + parameter.Value);
            }
            // Every pair, the last included, ends with ';' so the regex can take the tail; an
            // empty set yields ";" alone, which is still sent once.
            _allParameters = string.Join(";", allParameters) + ";";
        }

        public override void Execute()
        {
            OnProgressChanged(0.0);
            var remainingParameters = _allParameters;
            var match = _parametersRegex.Match(remainingParameters);
            RD2SResponse? response = null;
            while (match.Success && match.Groups.Count > 1)
            {
                var parametersToSend = match.Groups[1].Value;
                _args = new string[] { _uid.ToString(), parametersToSend.TrimEnd(';') };
                // Response holds the replies of every chunk, with the first failing chunk's status,
                // so no fail or unsup line is lost.
                var chunkResponse = _programmer.SendCommand(Command, ExecutionMillisecondsTimeout);
                var statusResponse = response != null && response.Status != RD2SResponseStatus.Ok ? response : chunkResponse;
                response = new RD2SResponse(response?.Body + chunkResponse.Body, chunkResponse.UtcDateTime, statusResponse.Status, statusResponse.StatusCode);
                Response = new RD2SWriteResponse(response);
                WaitPostExecutionDelay();
                // Cutting off the sent chunk makes the next match start at the next pair; once
                // nothing is left, the match fails and the loop ends.
                remainingParameters = remainingParameters.Substring(parametersToSend.Length);
                match = _parametersRegex.Match(remainingParameters);
            }
            OnProgressChanged(1.0);
        }
    }
}
