/*
 * Flashes firmware to the device given by uid with "ldfw d <uid> <0|1>", reporting progress while
 * that single send runs. The constructor counts the file's 128-byte blocks. During Execute, each
 * partial "bNNNN" line raised by the programmer becomes blockNumber divided by that count.
 * Progress starts at 0.0 and is set to 1.0 once the send returns and the post-execution delay has
 * passed, whatever status the reply holds.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System;
using System.Text.RegularExpressions;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class FlashRD2SFirmwareCommand: RD2SAddressedOnlyCommand
    {
        private readonly uint _fileTotalBlockCount;
        /// <summary>
        /// A line that followed another one in the same read still starts with its "\n".
        /// </summary>
        private readonly Regex _blockNumberRegex = new Regex("^\n?b(?<blockNumber>[0-9]+)[\r\n]+$");

        public FlashRD2SFirmwareCommand(IRD2SProgrammer programmer, uint uid, bool keepUserSettings, string filePath) : base(programmer, "ldfw", uid, PR80CommunicationConfiguration.FlashFirmwareExecutionMillisecondsTimeout)
        {
            var firmwareFile = new FirmwareFile(filePath);
            // The count is fixed here at construction, so a file changed afterwards is still
            // measured by this count.
            _fileTotalBlockCount = firmwareFile.GetTotalBlockCount(128);
            _args = new string[] { "d", uid.ToString(), keepUserSettings ? "1" : "0" };
        }

        public override void Execute()
        {
            OnProgressChanged(0.0);
            // The handler is attached only for this send so progress comes from the "bNNNN" lines;
            // it is detached even if SendCommand throws.
            _programmer.PartialResponseReceived += _programmer_PartialResponseReceived;
            try
            {
                Response = _programmer.SendCommand(Command, ExecutionMillisecondsTimeout);
            }
            finally
            {
                _programmer.PartialResponseReceived -= _programmer_PartialResponseReceived;
            }
            WaitPostExecutionDelay();
            OnProgressChanged(1.0);
        }

        /// <summary>
        /// With RD2SSerialProgrammer this runs on the serial port's receive thread, so progress is
        /// reported from there. Only Partial lines count; for example, "b0032\r" with 128 blocks
        /// gives 0.25.
        /// </summary>
        private void _programmer_PartialResponseReceived(object? sender, RD2SResponse e)
        {
            if (e.Status == RD2SResponseStatus.Partial)
            {
                var match = _blockNumberRegex.Match(e.Body);
                if (match.Success)
                {
                    var blockNumber = UInt32.Parse(match.Groups["blockNumber"].Value);
                    var progress = 1.0 * blockNumber / _fileTotalBlockCount;
                    OnProgressChanged(progress);
                }
            }
        }
    }
}
