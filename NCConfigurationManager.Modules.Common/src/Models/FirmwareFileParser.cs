/*
 * Reads a firmware image's trailer. Counting back from the end, it is a 4-byte CRC32, then 8 bytes
 * of firmware info, then a 1-byte option. Each reader computes its offset from the stream length
 * and seeks from the start, so callers must pass a seekable stream.
 */
using NCConfigurationManager.Modules.Common.Utilities;
using System;
using System.IO;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models
{
    public static class FirmwareFileParser
    {
        public const int FirmwareInfoLength = 8;
        public const int FirmwareInfoNccmOptionLength = 1;
        public const int ChecksumLength = 4;

        public static MemoryStream GetStream(byte[] buffer)
        {
            return new MemoryStream(buffer, 0, buffer.Length);
        }

        public static bool CheckCrc32(byte[] buffer)
        {
            // The last four bytes, read in the machine's byte order, are the stored checksum, and
            // the CRC is computed over every byte before them. A buffer shorter than four bytes
            // gives a negative index, and BitConverter throws.
            var crc = BitConverter.ToUInt32(buffer, buffer.Length - ChecksumLength);
            buffer = buffer.Take(buffer.Length - ChecksumLength)
                           .ToArray();

            return CRC32.GetCrc32(buffer) == crc;
        }

        public static FirmwareInfo GetFirmwareInfo(Stream fs)
        {
            var infoBuffer = new byte[FirmwareInfoLength];
            // For a 1000-byte file the info block starts at 1000 - 8 - 4 = 988.
            var infoLocationAddress = (int)fs.Length - FirmwareInfoLength - ChecksumLength;
            fs.Seek(infoLocationAddress, SeekOrigin.Begin);
            fs.Read(infoBuffer, 0, FirmwareInfoLength);
            return FirmwareInfo.FromBytes(infoBuffer);
        }

        public static NccmOptionFirmwareActions.Option GetNccmOption(Stream fs)
        {
            var optionBuffer = new byte[FirmwareInfoNccmOptionLength];
            // For a 1000-byte file the option byte sits at 1000 - 1 - 8 - 4 = 987, just before the
            // info block.
            var optionLocationAddress = (int)fs.Length - FirmwareInfoNccmOptionLength - FirmwareInfoLength - ChecksumLength;
            fs.Seek(optionLocationAddress, SeekOrigin.Begin);
            fs.Read(optionBuffer, 0, FirmwareInfoNccmOptionLength);
            // Any byte is cast, including values with no named Option member. Those fall to the
            // default case when applied and change nothing.
            return (NccmOptionFirmwareActions.Option)optionBuffer[0];
        }
    }
}
