/*
 * Header of an exported or imported parameter set: product, device id, firmware text, optional Cmi
 * and production date, plus raw header lines kept in order.
 */
using System;
using System.Collections.Generic;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ParametersHeaderIO : IParametersHeaderIO
    {
        private readonly List<string> _rawLines = new List<string>();

        public ProductsEnum ProductType { get; set; }
        public uint DeviceId { get; set; }
        public string FirmwareInfo { get; set; }
        public short? Cmi { get; set; }
        public DateTime? ProductionDate { get; set; }
        /// <summary>
        /// Returns the live list, so callers can change it directly.
        /// </summary>
        public List<string> RawLines => _rawLines;

        public void AddRawLine(string line)
        {
            _rawLines.Add(line);
        }
    }
}
