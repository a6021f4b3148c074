/*
 * Runs the command classes through RD2SSerialProgrammer against ProgrammerStub, which holds two
 * radio devices. The tests cover scanning, reading info and parameters, a write split into several
 * commands, firmware loading and flashing, a raw typed command and failure replies. xUnit builds a
 * new instance for each test, so every test gets its own stub, port and temp file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using PR80Stub;
using Xunit;

namespace NCConfigurationManager.Tests
{
    /// <summary>
    /// The programmer's commands through the program's own serial port and programmer classes,
    /// against the stand-in programmer on a pseudo-terminal.
    /// </summary>
    public class ProgrammerCommandTests : IDisposable
    {
        private const uint S87Uid = 305419896;
        private const uint N86Uid = 305419897;

        private readonly ProgrammerStub _stub = new ProgrammerStub();
        private readonly RD2SSerialProgrammer _programmer;
        private readonly string _firmwarePath = Path.GetTempFileName();

        public ProgrammerCommandTests()
        {
            // Ids 0 to 76 are all set to 0 except 25, which is 87, and this one dictionary is
            // handed to both devices.
            var parameters = Enumerable.Range(0, 77).ToDictionary(id => id.ToString(), id => "0");
            parameters["25"] = "87";
            _stub.Devices.Add(new RadioDevice(S87Uid, 4, parameters));
            _stub.Devices.Add(new RadioDevice(N86Uid, 16, parameters, "04.A02.00.07", 5));

            var port = new SerialPortManager().OpenPort(new SerialPortConfiguration { PortName = _stub.PortName });
            _programmer = new RD2SSerialProgrammer { SerialPort = port };
        }

        public void Dispose()
        {
            // The programmer, which holds the port, is disposed before the stub that serves it.
            _programmer.Dispose();
            _stub.Dispose();
            File.Delete(_firmwarePath);
        }

        [Fact]
        public void ScanListsTheDevicesInRange()
        {
            var scan = new ScanCommand(_programmer);
            scan.Execute();

            // Scan results map each device id to its type, both as strings.
            Assert.Equal(new Dictionary<string, string> { [S87Uid.ToString()] = "4", [N86Uid.ToString()] = "16" }, scan.Result.Devices);
        }

        [Fact]
        public void ScanAnswersAgainAfterAWriteToAClosedPort()
        {
            _programmer.SerialPort.Close();
            // Writing to the closed port throws InvalidOperationException, and after reopening,
            // the same programmer must still find both devices.
            Assert.Throws<InvalidOperationException>(() => new ScanCommand(_programmer).Execute());
            _programmer.SerialPort.Open();

            var scan = new ScanCommand(_programmer);
            scan.Execute();

            Assert.Equal(2, scan.Result.Devices.Count);
        }

        [Fact]
        public void InfoAndParametersOfADeviceAreRead()
        {
            var info = new GetInfoAddressedCommand(_programmer, N86Uid);
            info.Execute();
            var read = new ReadCommand(_programmer, N86Uid);
            read.Execute();

            Assert.Equal("04.A02.00.07", info.Result.FirmwareVersion);
            Assert.Equal((short)5, info.Result.Cmi);
            // The info reply carries the device type as parameter 4, as well as the value set for
            // 25.
            Assert.Equal("16", info.Result.Parameters["4"]);
            Assert.Equal("87", info.Result.Parameters["25"]);
            Assert.Equal(77, read.Result.Parameters.Count);
            Assert.Equal("87", read.Result.Parameters["25"]);
        }

        [Fact]
        public void LongWriteIsSplitAndKeepsTheUnsupportedIdsOfEveryChunk()
        {
            var values = new Dictionary<string, string> { ["99"] = "1" };
            // Range(30, 40) gives ids 30 to 69 with values 1030 to 1069, and together with 99,
            // which neither device has, that makes 41 values.
            foreach (var id in Enumerable.Range(30, 40))
            {
                values[id.ToString()] = (1000 + id).ToString();
            }

            var sent = new List<string>();
            _programmer.CommandReceived += (sender, command) => sent.Add(command);
            var write = new WriteCommand(_programmer, S87Uid, new RD2SParameters(values));
            write.Execute();
            var read = new ReadCommand(_programmer, S87Uid);
            read.Execute();

            // More than one write command for this device shows that the values were sent in
            // chunks.
            Assert.True(sent.Count(command => command.StartsWith($"write {S87Uid} ")) > 1);
            Assert.Equal(RD2SResponseStatus.Ok, write.Response.Status);
            // The 99 is reported once in the merged response, whichever chunk carried it.
            Assert.Equal(new[] { "99" }, write.Response.UnsupportedParameters);
            // Reading back the last and the first id of the range shows that both ends of the
            // write arrived.
            Assert.Equal("1069", read.Result.Parameters["69"]);
            Assert.Equal("1030", read.Result.Parameters["30"]);
        }

        [Fact]
        public void FirmwareLoadedIntoTheProgrammerIsFlashedIntoADevice()
        {
            // A payload of 299 gives a 312-byte image: 308 bytes of body and 4 of CRC.
            var firmware = FirmwareFileTests.BuildFirmware(299);
            File.WriteAllBytes(_firmwarePath, firmware);
            var loadProgress = new List<double>();
            var flashProgress = new List<double>();

            var start = new LoadFirmwareStartCommand(_programmer);
            start.Execute();
            var load = new LoadFirmwareCommand(_programmer, _firmwarePath);
            load.ProgressChanged += (sender, e) => loadProgress.Add(e.Progress);
            load.Execute();
            var end = new LoadFirmwareEndCommand(_programmer);
            end.Execute();
            var flash = new FlashRD2SFirmwareCommand(_programmer, S87Uid, true, _firmwarePath);
            flash.ProgressChanged += (sender, e) => flashProgress.Add(e.Progress);
            flash.Execute();
            var flashProgrammer = new FlashProgrammerFirmwareCommand(_programmer);
            flashProgrammer.Execute();

            Assert.True(start.HasResponse() && load.HasResponse() && end.HasResponse() && flash.HasResponse() && flashProgrammer.HasResponse());
            // The stub keeps the image as three 128-byte blocks, and the last is filled out with 3
            // × 128 − 312 = 72 zero bytes.
            Assert.Equal(firmware.Concat(new byte[3 * 128 - firmware.Length]), _stub.LoadedFirmware.SelectMany(block => block));
            // Loading reports progress after each of the three blocks.
            Assert.Equal(new[] { 1.0 / 3, 2.0 / 3, 1.0 }, loadProgress);
            // Flashing reports 0 before the first block and 1.0 twice at the end.
            Assert.Equal(new[] { 0, 1.0 / 3, 2.0 / 3, 1.0, 1.0 }, flashProgress);
            Assert.Equal(3, _stub.Devices[0].FlashedBlockCount);
            Assert.Equal(1, _stub.OwnFlashCount);
        }

        [Fact]
        public void FlashingWithNoFirmwareLoadedFailsWithCode7()
        {
            File.WriteAllBytes(_firmwarePath, FirmwareFileTests.BuildFirmware(299));

            // The file exists, but nothing was loaded into this test's fresh stub, so the device
            // flash fails with status code 7.
            var flash = new FlashRD2SFirmwareCommand(_programmer, S87Uid, false, _firmwarePath);
            flash.Execute();

            Assert.Equal(RD2SResponseStatus.Fail, flash.Response.Status);
            Assert.Equal(7, flash.Response.StatusCode);
        }

        [Fact]
        public void TypedCommandShowsItsReplyLineByLine()
        {
            var lines = new List<RD2SResponse>();
            _programmer.PartialResponseReceived += (sender, response) => lines.Add(response);

            var typed = new RD2SCommand(_programmer, "scan");
            typed.Execute();
            var unknown = new RD2SCommand(_programmer, "bogus");
            unknown.Execute();

            Assert.True(typed.HasResponse());
            // Each line of the reply arrives as its own partial response. Leading line feeds are
            // trimmed before comparing, each body keeps its carriage return, and Take(3) compares
            // only the scan reply's lines.
            Assert.Equal(new[] { $"id:{S87Uid},type:4\r", $"id:{N86Uid},type:16\r", "ok\r" }, lines.Take(3).Select(l => l.Body.TrimStart('\n')));
            Assert.Equal(RD2SResponseStatus.Ok, lines[2].Status);
            // A command the stub does not know is answered with "Sorry?" and gets the Unknown
            // status.
            Assert.Equal(RD2SResponseStatus.Unknown, unknown.Response.Status);
            Assert.Equal("Sorry?\r\n", unknown.Response.Body);
        }

        [Fact]
        public void UnaddressedInfoWithNoDeviceInRangeFails()
        {
            // With no device in range, the unaddressed info command fails and leaves Result null.
            _stub.Devices.Clear();

            var info = new GetInfoCommand(_programmer);
            info.Execute();

            Assert.Equal(RD2SResponseStatus.Fail, info.Response.Status);
            Assert.Null(info.Result);
        }
    }
}
