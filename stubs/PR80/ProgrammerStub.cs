// Stand-in for the PR80 programmer (a device): it answers the serial protocol of the program
// from the state it holds (its firmware text, the devices in range and their parameters, the
// firmware blocks loaded into it).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

namespace PR80Stub
{
    /// <summary>
    /// A radio device in range of the programmer.
    /// </summary>
    public class RadioDevice
    {
        public RadioDevice(uint uid, uint product, IDictionary<string, string> parameters, string firmware = "06.A01.02.15", short cmi = 4)
        {
            Uid = uid;
            Product = product;
            Parameters = new Dictionary<string, string>(parameters);
            Firmware = firmware;
            Cmi = cmi;
        }

        public uint Uid { get; }

        public uint Product { get; }

        public Dictionary<string, string> Parameters { get; }

        public string Firmware { get; set; }

        public short Cmi { get; }

        /// <summary>
        /// The number of firmware blocks the device last received.
        /// </summary>
        public int FlashedBlockCount { get; set; }
    }

    public sealed class ProgrammerStub : IDisposable
    {
        private const int StatusCodeNoFirmwareLoaded = 7;
        private const int BlockLength = 128;

        private readonly PseudoTerminal _terminal = new PseudoTerminal();
        private readonly Thread _thread;
        private readonly StringBuilder _received = new StringBuilder();
        private readonly SortedDictionary<int, byte[]> _loadingBlocks = new SortedDictionary<int, byte[]>();
        private volatile bool _stopping;

        public ProgrammerStub(string firmware = "06.A01.02.15")
        {
            Firmware = firmware;
            _thread = new Thread(Run) { IsBackground = true, Name = "PR80 stand-in" };
            _thread.Start();
        }

        /// <summary>
        /// The port the program opens.
        /// </summary>
        public string PortName => _terminal.SlavePath;

        public string Firmware { get; set; }

        /// <summary>
        /// The devices in range, in scan order; the first one answers an unaddressed getinfo.
        /// </summary>
        public List<RadioDevice> Devices { get; } = new List<RadioDevice>();

        /// <summary>
        /// The firmware image loaded by the last complete ldfw s, b..., e sequence.
        /// </summary>
        public IReadOnlyList<byte[]> LoadedFirmware { get; private set; } = Array.Empty<byte[]>();

        /// <summary>
        /// How often the programmer flashed its own firmware.
        /// </summary>
        public int OwnFlashCount { get; private set; }

        public void Dispose()
        {
            _stopping = true;
            _thread.Join();
            _terminal.Dispose();
        }

        private void Run()
        {
            while (!_stopping)
            {
                var data = _terminal.Read(50);
                if (data.Length == 0)
                {
                    continue;
                }

                _received.Append(Encoding.ASCII.GetString(data));
                int end;
                while ((end = _received.ToString().IndexOf('\r')) >= 0)
                {
                    var line = _received.ToString(0, end);
                    _received.Remove(0, end + 1);
                    _terminal.Write(Encoding.ASCII.GetBytes(Answer(line.Trim('\n'))));
                }
            }
        }

        /// <summary>
        /// The whole reply to one command line, each line ending in "\r\n".
        /// </summary>
        public string Answer(string commandLine)
        {
            var words = commandLine.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var reply = new StringBuilder();
            string status;
            lock (Devices)
            {
                status = words.Length == 0 ? null : words[0] switch
                {
                    "ver" => Version(reply),
                    "scan" => Scan(reply),
                    "getinfo" => GetInfo(words, reply),
                    "read" => Read(words, reply),
                    "write" => Write(words, reply),
                    "ldfw" => LoadFirmware(words, reply),
                    _ => null
                };
            }

            return status == null ? "Sorry?\r\n" : reply.Append(status).Append("\r\n").ToString();
        }

        private string Version(StringBuilder reply)
        {
            reply.Append("FW:").Append(Firmware).Append("\r\n");
            return "ok";
        }

        private string Scan(StringBuilder reply)
        {
            foreach (var device in Devices)
            {
                reply.Append($"id:{device.Uid},type:{device.Product}\r\n");
            }

            return "ok";
        }

        private string GetInfo(string[] words, StringBuilder reply)
        {
            if (words.Length > 2)
            {
                return null;
            }

            var device = words.Length == 1 ? Devices.FirstOrDefault() : FindDevice(words[1]);
            if (device == null)
            {
                return "fail";
            }

            reply.Append($"1:{device.Uid}\r\n4:{device.Product}\r\n");
            foreach (var id in new[] { "5", "25" }.Where(device.Parameters.ContainsKey))
            {
                reply.Append($"{id}:{device.Parameters[id]}\r\n");
            }

            reply.Append($"FW:{device.Firmware}\r\nCMI:{device.Cmi}\r\n");
            return "ok";
        }

        private string Read(string[] words, StringBuilder reply)
        {
            if (words.Length != 2)
            {
                return null;
            }

            var device = FindDevice(words[1]);
            if (device == null)
            {
                return "fail";
            }

            foreach (var parameter in device.Parameters)
            {
                reply.Append($"{parameter.Key}:{parameter.Value}\r\n");
            }

            return "ok";
        }

        private string Write(string[] words, StringBuilder reply)
        {
            if (words.Length != 3)
            {
                return null;
            }

            var device = FindDevice(words[1]);
            if (device == null)
            {
                return "fail";
            }

            foreach (var pair in words[2].Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var idValue = pair.Split(':');
                if (idValue.Length != 2)
                {
                    return "fail";
                }

                if (device.Parameters.ContainsKey(idValue[0]))
                {
                    device.Parameters[idValue[0]] = idValue[1];
                }
                else
                {
                    reply.Append(idValue[0]).Append(":unsup\r\n");
                }
            }

            return "ok";
        }

        private string LoadFirmware(string[] words, StringBuilder reply)
        {
            var step = words.Length > 1 ? words[1] : string.Empty;
            switch (step)
            {
                case "s" when words.Length == 2:
                    _loadingBlocks.Clear();
                    return "ok";
                case "e" when words.Length == 2:
                    LoadedFirmware = _loadingBlocks.Values.ToList();
                    _loadingBlocks.Clear();
                    return "ok";
                case "p" when words.Length == 3:
                    if (LoadedFirmware.Count == 0)
                    {
                        return $"fail {StatusCodeNoFirmwareLoaded}";
                    }

                    OwnFlashCount++;
                    return "ok";
                case "d" when words.Length == 4:
                    return FlashDevice(words, reply);
                default:
                    return step.Length == 5 && step[0] == 'b' && words.Length == 4 ? LoadBlock(words) : null;
            }
        }

        private string LoadBlock(string[] words)
        {
            if (!int.TryParse(words[1].Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out var blockNumber) ||
                words[2].Length != 2 * BlockLength ||
                !uint.TryParse(words[3], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var crc))
            {
                return "fail";
            }

            byte[] block;
            try
            {
                block = Convert.FromHexString(words[2]);
            }
            catch (FormatException)
            {
                return "fail";
            }

            if (Crc32(block) != crc)
            {
                return "fail";
            }

            _loadingBlocks[blockNumber] = block;
            return "ok";
        }

        private string FlashDevice(string[] words, StringBuilder reply)
        {
            var device = FindDevice(words[2]);
            if (device == null)
            {
                return "fail";
            }

            if (LoadedFirmware.Count == 0)
            {
                return $"fail {StatusCodeNoFirmwareLoaded}";
            }

            for (var block = 1; block <= LoadedFirmware.Count; block++)
            {
                reply.Append($"b{block:D4}\r\n");
            }

            device.FlashedBlockCount = LoadedFirmware.Count;
            return "ok";
        }

        private RadioDevice FindDevice(string uidWord)
        {
            return uint.TryParse(uidWord, NumberStyles.None, CultureInfo.InvariantCulture, out var uid)
                ? Devices.FirstOrDefault(d => d.Uid == uid)
                : null;
        }

        /// <summary>
        /// The programmer's block CRC: 32-bit words, little-endian, polynomial 0x04C11DB7 from
        /// 0xFFFFFFFF, no reflection and no final xor.
        /// </summary>
        public static uint Crc32(byte[] data)
        {
            var crc = 0xFFFFFFFFu;
            for (var i = 0; i + 3 < data.Length; i += 4)
            {
                crc ^= BitConverter.ToUInt32(data, i);
                for (var bit = 0; bit < 32; bit++)
                {
                    crc = (crc & 0x80000000) != 0 ? (crc << 1) ^ 0x04C11DB7 : crc << 1;
                }
            }

            return crc;
        }
    }
}
