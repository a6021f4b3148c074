/*
 * Computes a 32-bit CRC over a byte array read as 32-bit words. It starts from all ones and shifts
 * each word through most significant bit first; an empty array returns the initial value.
 */
using System;

namespace NCConfigurationManager.Modules.Common.Utilities
{
    public class CRC32
    {
        private const uint CRC_INITIALVALUE = 0xFFFFFFFF;

        public static uint GetCrc32(byte[] bytes)
        {
            uint crc = CRC_INITIALVALUE;
            //start computing Crc.
            for (int i = 0; i < bytes.Length; i += 4)
            {
                // BitConverter follows machine byte order, which puts bytes[i] in the low byte on
                // little-endian machines. bytes.Length must be a multiple of four, or reading
                // index i + 3 throws.
                uint word = BitConverter.ToUInt32(new byte[] { bytes[i], bytes[i + 1], bytes[i + 2], bytes[i + 3] }, 0);
                crc = ComputeCrc32(crc, word);
            }

            return crc;
        }
        private static uint ComputeCrc32(uint Crc, uint Data)
        {
            Crc = Crc ^ Data;

            for (int i = 0; i < 32; i++)
            {
                if ((Crc & 0x80000000) != 0)
                    Crc = (Crc << 1) ^ 0x04C11DB7;  // Polynomial used in STM32
                else
                    Crc = (Crc << 1);
            }

            return Crc;
        }
    }
}
