/*
 * Checks the parameter file import and export of ExportImportService. One test writes a header and
 * three parameters and reads them back. Two hand-written files show how the import treats an
 * unknown product and a line it cannot split.
 */
using System;
using System.IO;
using System.Linq;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class ExportImportServiceTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file at once. xUnit builds a new instance for every
        /// test, so each test has its own file, which Dispose deletes afterwards.
        /// </summary>
        private readonly string _filePath = Path.GetTempFileName();

        public void Dispose() => File.Delete(_filePath);

        [Fact]
        public void ExportedParametersComeBackOnImport()
        {
            var service = new ExportImportService();
            var header = new ParametersHeaderIO
            {
                ProductType = ProductsEnum.S87,
                DeviceId = 0x1A2B,
                FirmwareInfo = "06.A01.02.15",
                ProductionDate = new DateTime(2024, 3, 5),
                Cmi = 4
            };
            var parameters = new[] { new ParameterIO { Id = "7", Value = "60" }, new ParameterIO { Id = "29", Value = "20" }, new ParameterIO { Id = "40", Value = "Ward 3: bed 2" } };

            service.Export(_filePath, new ExportedParametersInfo(header, parameters));
            var imported = (ImportedDeviceInformation)service.Import(_filePath);

            // The third value holds colons of its own and still comes back whole, so a colon
            // inside a value does not split it further.
            Assert.Equal(new[] { "7:60", "29:20", "40:Ward 3: bed 2" }, imported.Parameters.Select(p => p.Id + ":" + p.Value));
            Assert.Equal(ProductsEnum.S87, imported.HeaderInformations.ProductType);
            Assert.Equal(0x1A2Bu, imported.HeaderInformations.DeviceId);
            Assert.Equal("06.A01.02.15", imported.HeaderInformations.FirmwareInfo);
            Assert.Equal(new DateTime(2024, 3, 5), imported.HeaderInformations.ProductionDate);
            Assert.Equal((short)4, imported.HeaderInformations.Cmi);
            Assert.Equal(6, imported.HeaderInformations.RawLines.Count);
        }

        [Fact]
        public void UnknownProductIsNotSupported()
        {
            // A product name the import does not know gives NotSupported rather than an exception.
            File.WriteAllLines(_filePath, new[] { "// Product: X99", "7:60" });

            var imported = new ExportImportService().Import(_filePath);

            Assert.Equal(ProductsEnum.NotSupported, imported.HeaderInformations.ProductType);
        }

        [Fact]
        public void LineWithoutSeparatorIsRefused()
        {
            File.WriteAllLines(_filePath, new[] { "// Product: S87", "7=60" });

            Assert.Throws<ImportParametersException>(() => new ExportImportService().Import(_filePath));
        }
    }
}
