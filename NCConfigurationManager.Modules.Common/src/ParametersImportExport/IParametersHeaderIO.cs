/*
 * Contract for a parameter file header: typed device identity fields, firmware as text, and the
 * raw header lines.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public interface IParametersHeaderIO
    {
        ProductsEnum ProductType { get; }
        uint DeviceId { get; }
        string FirmwareInfo { get; }
        short? Cmi { get; }
        DateTime? ProductionDate { get; }
        List<string> RawLines { get; }
    }
}
