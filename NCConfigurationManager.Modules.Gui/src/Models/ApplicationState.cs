/*
 * Holds the GUI's shared, bindable state. This covers the connected programmer, the parameter
 * definitions and values read from a device, scanned devices, firmware families, batch and mode
 * flags, the status key and the offered cultures. Most properties go through Prism's SetProperty,
 * which raises PropertyChanged only when the stored value changes, and view models such as
 * RD2SDataViewModel subscribe to those notifications. LastDocumentsDirectory and the LastViewed*
 * properties are plain storage and raise nothing. Assigning ParameterSet also clears
 * SelectedParameter, so a selection never outlives the set it came from.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Gui.Definitions;
using NCConfigurationManager.Modules.Gui.Formatters;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Mvvm;
using System.Collections.Generic;
using System.Globalization;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public class ApplicationState : BindableBase, IApplicationState
    {
        private IRD2SProgrammer _rd2sProgrammer;
        private bool _isProgrammerActionInProgress;
        private ParameterDefinitionSet _parameterDefinitionSet;
        private ParameterSet _parameterSet;
        private ParameterSet _infoParameterSet;
        private Parameter _parameterSelected;
        private IDeviceSet _nearbyDevices;
        private ApplicationMode _applicationMode;
        private FirmwareFamilySet _firmwareFamilySet;
        private FirmwareFamilySet _firmwareFamilyAvailableForBatchSet;
        /// <summary>
        /// SetProperty compares byte arrays by reference, so assigning a new array with identical
        /// contents still raises PropertyChanged.
        /// </summary>
        private byte[] _lastLoadedFirmwareMD5Hash;
        private bool _batchModeEnabled;
        private bool _parameterNumberModeEnabled;
        private IBatchJob _currentBatchJob;
        private IReadOnlyList<CultureInfo> _availableCultures;
        private bool _isProgrammerShellOpen;
        private IReadOnlyList<string> _unsupportedParameters;
        private string _lastDocumentsDirectory;
        private readonly ILocalizationService _localizationService;
        private IReadOnlyList<WarningInformation> _warningInformations;
        /// <summary>
        /// Starts at the same status key that ApplicationStatusHelper restores when it is disposed.
        /// </summary>
        private string _status = "ApplicationStatus.Ready";
        /// <summary>
        /// Double-check mode starts enabled, while every other flag here starts false.
        /// </summary>
        private bool _batchDoubleCheckModeEnabled = true;

        /// <summary>
        /// The localization service is kept only for GetDeviceDescription. The culture list is
        /// fixed to four neutral cultures in this order: en, fr, de, nl.
        /// </summary>
        public ApplicationState(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
            AvailableCultures = new List<CultureInfo>
            {
                CultureInfo.GetCultureInfo("en"),
                CultureInfo.GetCultureInfo("fr"),
                CultureInfo.GetCultureInfo("de"),
                CultureInfo.GetCultureInfo("nl")
            };
        }

        public IBatchJob CurrentBatchJob
        {
            get { return _currentBatchJob; }
            set
            {
                SetProperty(ref _currentBatchJob, value);
            }
        }

        public bool BatchModeEnabled { get => _batchModeEnabled; set => SetProperty(ref _batchModeEnabled, value); }
        public bool BatchDoubleCheckModeEnabled { get => _batchDoubleCheckModeEnabled; set => SetProperty(ref _batchDoubleCheckModeEnabled, value); }

        public bool ParameterNumberModeEnabled { get => _parameterNumberModeEnabled; set => SetProperty(ref _parameterNumberModeEnabled, value); }

        public IRD2SProgrammer RD2SProgrammer { get => _rd2sProgrammer; set => SetProperty(ref _rd2sProgrammer, value); }

        public string Status { get => _status; set => SetProperty(ref _status, value); }

        public bool IsProgrammerActionInProgress { get => _isProgrammerActionInProgress; set => SetProperty(ref _isProgrammerActionInProgress, value); }

        public ParameterDefinitionSet ParameterDefinitionSet { get => _parameterDefinitionSet; set => SetProperty(ref _parameterDefinitionSet, value); }

        public ParameterSet ParameterSet
        {
            get { return _parameterSet; }
            // The selection is cleared even when SetProperty makes no change, so assigning the
            // same set again still sets SelectedParameter to null.
            set
            {
                SetProperty(ref _parameterSet, value);
                SelectedParameter = null;
            }
        }
        public Parameter SelectedParameter { get => _parameterSelected; set => SetProperty(ref _parameterSelected, value); }

        public IDeviceSet ScannedDevices { get => _nearbyDevices; set => SetProperty(ref _nearbyDevices, value); }

        public ParameterSet InfoParameterSet { get => _infoParameterSet; set => SetProperty(ref _infoParameterSet, value); }
        public IReadOnlyList<string> UnsupportedWrittenParameters { get => _unsupportedParameters; set => SetProperty(ref _unsupportedParameters, value); }

        public IReadOnlyList<WarningInformation> WarningInformations { get => _warningInformations; set => SetProperty(ref _warningInformations, value); }

        public ApplicationMode ApplicationMode { get => _applicationMode; set => SetProperty(ref _applicationMode, value); }

        public FirmwareFamilySet FirmwareFamilySet { get => _firmwareFamilySet; set => SetProperty(ref _firmwareFamilySet, value); }

        public FirmwareFamilySet FirmwareFamilyAvailableForBatchSet { get => _firmwareFamilyAvailableForBatchSet; set => SetProperty(ref _firmwareFamilyAvailableForBatchSet, value); }

        public byte[] LastLoadedFirmwareMD5Hash { get => _lastLoadedFirmwareMD5Hash; set => SetProperty(ref _lastLoadedFirmwareMD5Hash, value); }

        public IReadOnlyList<CultureInfo> AvailableCultures { get => _availableCultures; set => SetProperty(ref _availableCultures, value); }

        public bool IsProgrammerShellOpen { get=>_isProgrammerShellOpen; set => SetProperty(ref _isProgrammerShellOpen, value); }

        /// <summary>
        /// This bypasses SetProperty, so bindings on this property are never notified of changes.
        /// </summary>
        public string LastDocumentsDirectory { get => _lastDocumentsDirectory; set => _lastDocumentsDirectory = value; }

        /// <summary>
        /// Read by ReadOnlyRD2SParametersViewerState, which copies this set against the current
        /// ParameterDefinitionSet.
        /// </summary>
        public ParameterSet LastViewedParameterSet { get; set; }

        public List<string> LastViewedRawHeaders { get; set; }

        public string LastViewedFilePath { get; set; }

        /// <summary>
        /// A new formatter is built from the current InfoParameterSet on each call, so the text
        /// always reflects the latest device info and nothing is cached.
        /// </summary>
        public string GetDeviceDescription()
        {
            return new DeviceDescriptionFormatter(InfoParameterSet, _localizationService).GetDescription();
        }
    }
}
