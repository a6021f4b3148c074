/*
 * Wraps a firmware image path and delegates the work to FirmwareFileParser. The CRC check reads
 * the whole file into memory, while GetFirmwareInfo opens a read-only stream, reads the trailer
 * info and the option byte, and applies the option to the parsed info.
 */
using System.IO;

namespace NCConfigurationManager.Modules.Common.Models
{
    public class FirmwareFile
    {
        public FirmwareFile(string filePath)
        {
            this.FilePath = filePath;
        }

        public string FilePath { get; }

        public bool CheckCrc32()
        {
            return FirmwareFileParser.CheckCrc32(File.ReadAllBytes(this.FilePath));
        }

        public FirmwareInfo GetFirmwareInfo()
        {
            using (var fs = GetStreamFromFile())
            {
                var info = FirmwareFileParser.GetFirmwareInfo(fs);
                // Both reads seek from the stream start, so their order does not matter; applying
                // the option afterwards may replace the family number read from the info block.
                var option = FirmwareFileParser.GetNccmOption(fs);
                // If the info block could not be parsed, info is null, the extension returns
                // false, and null is returned.
                info.ApplyNccmOptionOnFirmwareInfo(option);
                return info;
            }
        }

        public uint GetTotalBlockCount(uint blockSize = 128)
        {
            var fInfo = new FileInfo(FilePath);
            // Rounds up so a partial last block still counts: a 300-byte file with 128-byte blocks
            // gives ceil(2.34) = 3.
            return (uint)System.Math.Ceiling(1.0d * fInfo.Length / blockSize);
        }

        private FileStream GetStreamFromFile()
        {
            return new FileStream(FilePath, FileMode.Open, FileAccess.Read);
        }
    }
}
