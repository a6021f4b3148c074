/*
 * Tests the CRC32 helper and FirmwareFile on images made by BuildFirmware, which
 * ProgrammerCommandTests also uses to write firmware files.
 */
using System;
using System.IO;
using System.Linq;
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Utilities;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class FirmwareFileTests : IDisposable
    {
        private readonly string _filePath = Path.GetTempFileName();

        public void Dispose() => File.Delete(_filePath);

        /// <summary>
        /// A firmware image: payload, option, family, status letter, major, minor, build, then the
        /// CRC of all that.
        /// </summary>
        internal static byte[] BuildFirmware(int payloadLength)
        {
            // The (byte)i cast wraps, so a payload of 287 bytes runs from 0 to 255 and then from 0
            // to 30. The build number 15 is added as four bytes in the machine's byte order.
            var body = Enumerable.Range(0, payloadLength).Select(i => (byte)i)
                .Concat(new byte[] { 0, 0x06, (byte)'A', 1, 2 })
                .Concat(BitConverter.GetBytes(15))
                .ToArray();
            // The body is the payload plus 9 bytes, and the CRC adds 4 more, so a payload of 287
            // gives a 300-byte image.
            return body.Concat(BitConverter.GetBytes(CRC32.GetCrc32(body))).ToArray();
        }

        [Fact]
        public void CrcMatchesTheKnownValues()
        {
            Assert.Equal(0x46A0EABCu, CRC32.GetCrc32(new byte[128]));
            Assert.Equal(0xDBD9EC89u, CRC32.GetCrc32(Enumerable.Range(0, 128).Select(i => (byte)i).ToArray()));
        }

        [Fact]
        public void GoodFileIsCheckedAndCountedInBlocks()
        {
            // The 300-byte image built here must pass its CRC check and count as three blocks.
            File.WriteAllBytes(_filePath, BuildFirmware(287));
            var firmware = new FirmwareFile(_filePath);

            Assert.True(firmware.CheckCrc32());
            Assert.Equal(3u, firmware.GetTotalBlockCount());
        }

        [Fact]
        public void ChangedByteFailsTheCrc()
        {
            var bytes = BuildFirmware(287);
            // Flipping one bit of payload byte 10 must be enough to make the stored CRC disagree.
            bytes[10] ^= 0x01;
            File.WriteAllBytes(_filePath, bytes);

            Assert.False(new FirmwareFile(_filePath).CheckCrc32());
        }
    }
}
