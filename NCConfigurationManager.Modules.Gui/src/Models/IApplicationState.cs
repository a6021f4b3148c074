/*
 * Describes the shared application state: the connected programmer, status text, batch and mode
 * flags, firmware data and the current selection. It combines the narrower interfaces listed
 * below, so a consumer can depend on just the slice it needs while one object backs them all. It
 * also raises property-change notifications so that bound views follow updates.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IApplicationState : IDisplayedDeviceInformation, IParametersLib, INearbyDevices, IImportExportSetting, IFileParametersView, INotifyPropertyChanged
    {
        IRD2SProgrammer RD2SProgrammer { get; set; }
        string Status { get; set; }
        bool IsProgrammerActionInProgress { get; set; }
        /// <summary>
        /// An MD5 digest is 16 bytes long.
        /// </summary>
        byte[] LastLoadedFirmwareMD5Hash { get; set; }
        IReadOnlyList<CultureInfo> AvailableCultures { get; set; }
        IReadOnlyList<WarningInformation> WarningInformations { get; set; }
        IBatchJob CurrentBatchJob { get; set; }
        bool BatchModeEnabled { get; set; }
        bool BatchDoubleCheckModeEnabled { get; set; }
        IReadOnlyList<string> UnsupportedWrittenParameters { get; set; }
        ApplicationMode ApplicationMode { get; set; }
        bool ParameterNumberModeEnabled { get; set; }
        bool IsProgrammerShellOpen { get; set; }
        Parameter SelectedParameter { get; set; }
        Common.Models.FirmwareFamilySet FirmwareFamilySet { get; set; }
        Common.Models.FirmwareFamilySet FirmwareFamilyAvailableForBatchSet { get; set; }
    }
}
