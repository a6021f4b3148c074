/*
 * Streams a firmware file to the programmer as one "ldfw" send per 128-byte block. Each send
 * carries a 1-based block number, the block in hex and its CRC32. A block is sent only after the
 * previous one got an Ok reply. The first other status stops the loop and stays in Response, and
 * progress is the acknowledged block count over the file's block count.
 */
using NCConfigurationManager.Modules.Common.Utilities;
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System;
using System.IO;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class LoadFirmwareCommand : RD2SCommand
    {
        private const int BufferSize = 128;
        private readonly string _filePath;

        public LoadFirmwareCommand(IRD2SProgrammer programmer, string filePath) : base(programmer, "ldfw", PR80CommunicationConfiguration.LoadFirmwareExecutionTimeoutMilliseconds)
        {
            _filePath = filePath;
        }

        public override void Execute()
        {
            using (var file = new FileStream(_filePath, FileMode.Open, FileAccess.Read))
            {
                var firmwareFile = new Common.Models.FirmwareFile(_filePath);
                var bytes = new byte[BufferSize];
                var buffer = new byte[BufferSize];
                var readIndex = 0;
                uint blockNumber = 1;
                uint totalBlockCount = firmwareFile.GetTotalBlockCount(BufferSize);

                while ((readIndex = file.Read(buffer, 0, BufferSize)) != 0)
                {
                    // The last read may be short; zeroing bytes first pads that block to 128, so
                    // both the hex and the CRC cover all 128 bytes.
                    Array.Clear(bytes, 0, BufferSize);
                    Array.Copy(buffer, bytes, readIndex);
                    var crc32 = CRC32.GetCrc32(bytes);

                    var blockNumberParameter = $"b{blockNumber:D4}";
                    var base16Block = BitConverter.ToString(bytes).Replace("-", string.Empty);
                    var base16Crc = crc32.ToString("X8");

                    // For block 1 this is "ldfw b0001 ", then 256 uppercase hex digits, a space, 8
                    // hex CRC digits and "\r"; the text is built here rather than taken from
                    // Command.
                    var command = _command + " " + blockNumberParameter + " " + base16Block + " " + base16Crc + "\r";
                    Response = _programmer.SendCommand(command, ExecutionMillisecondsTimeout);
                    if (Response.Status == RD2SResponseStatus.Ok)
                    {
                        // For example, block 3 of 12 acknowledged gives 0.25.
                        var progress = 1.0 * blockNumber / totalBlockCount;
                        OnProgressChanged(progress, "");
                        ++blockNumber;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            WaitPostExecutionDelay();
        }
    }
}
