/*
 * Backs a firmware flashing form. With the Device flash type it works with the connected device's
 * firmware; with any other type it works with the programmer's firmware. Programmer presence and
 * the busy flag live in the shared application state, and their change events are re-raised here
 * so that the observing commands re-check whether flashing, browsing and closing are allowed.
 * Choosing a flash type refreshes the firmware summary and the keep-settings flag, then validation
 * runs a device check, staged file checks and a compatibility test that fills NewFirmware.
 * Flashing and closing only publish events.
 */
using Microsoft.Win32;
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.ViewModels.LocalizationModels;
using NCConfigurationManager.Modules.Localization.Models;
using NCConfigurationManager.Modules.Localization.Services;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Commands;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class FlashFirmwareMainViewModel : ViewModelBase
    {
        #region Private Members

        private IApplicationState _applicationState;
        private IEventAggregator _eventAggregator;

        private string _filePath;

        private DelegateCommand _flashFirmwareCommand;
        private DelegateCommand _browseFirmwareFileCommand;
        private DelegateCommand _closeFlashFirmwareWindowCommand;

        /// <summary>
        /// Starts true and is copied into the published configuration as it is.
        /// </summary>
        private bool _keepUserSettings = true;

        // Modifiable Properties:
        private EnumWithLocalizationText<FirmwareFlashType> _selectedFirmwareFlashType;
        private FirmwareFlashTypeWithLocalizationText _firmwareFlashTypeWithLocalizationText;
        /// <summary>
        /// True only while the Device flash type is selected; set by SetKeepUserSettings.
        /// </summary>
        private bool _showKeepUserSettings;
        /// <summary>
        /// True when a current firmware description exists; set by SetFirmwares.
        /// </summary>
        private bool _showFirmwareSummary;
        private string _currentFirmware;
        private string _newFirmware;

        private FileValidationHelper _validationHelper;
        #endregion

        public FlashFirmwareMainViewModel(IApplicationState applicationState, ILocalizationService localizationService, IEventAggregator eventAggregator)
        {
            ApplicationState = applicationState;
            _eventAggregator = eventAggregator;

            _validationHelper = new FileValidationHelper(this);

            _firmwareFlashTypeWithLocalizationText = new FirmwareFlashTypeWithLocalizationText(localizationService);

            _flashFirmwareCommand = new DelegateCommand(() => OnFlashFirmware(), () => CanFlashFirmware());
            // CanFlashFirmware reads every observed property, so the command re-queries it when
            // any of them raises change notification. The two programmer properties raise it
            // through ApplicationState_PropertyChanged.
            _flashFirmwareCommand.ObservesProperty(() => RD2SProgrammer);
            _flashFirmwareCommand.ObservesProperty(() => IsProgrammerActionInProgress);
            _flashFirmwareCommand.ObservesProperty(() => HasErrors);
            _flashFirmwareCommand.ObservesProperty(() => FilePath);

            _closeFlashFirmwareWindowCommand = new DelegateCommand(() => OnCloseFlashFirmwareWindow(), () => CanCloseFlashFirmwareWindow());
            // Close and browse are disabled while a programmer action runs, and both are
            // re-checked when that flag changes.
            _closeFlashFirmwareWindowCommand.ObservesProperty(() => IsProgrammerActionInProgress);

            _browseFirmwareFileCommand = new DelegateCommand(() => OnBrowseFirmwareFile(), () => CanBrowseFirmwareFile());
            _browseFirmwareFileCommand.ObservesProperty(() => IsProgrammerActionInProgress);

            // Attached before the initial Validate call. With no flash type and no path yet, that
            // call stops at the device check or at the empty-path check, so no file checks run.
            PropertyChanged += FlashFirmwareMainViewModel_PropertyChanged;

            // Perform initial validation
            Validate();
        }

        #region Modifiable Properties:

        public bool ShowKeepUserSettings
        {
            get => _showKeepUserSettings;
            set
            {
                SetProperty(ref _showKeepUserSettings, value);
            }
        }

        public bool ShowFirmwareSummaries
        {
            get => _showFirmwareSummary;
            set
            {
                SetProperty(ref _showFirmwareSummary, value);
            }
        }

        #endregion
        #region Commands

        public ICommand FlashFirmwareCommand => _flashFirmwareCommand;
        public ICommand BrowseFirmwareFileCommand => _browseFirmwareFileCommand;
        public ICommand CloseFlashFirmwareWindowCommand => _closeFlashFirmwareWindowCommand;

        #endregion

        #region Properties

        /// <summary>
        /// Reads ApplicationState without a null check, so a state must be set; the setter ignores
        /// writes while no state is set.
        /// </summary>
        public bool IsProgrammerActionInProgress
        {
            get
            {
                return ApplicationState.IsProgrammerActionInProgress;
            }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.IsProgrammerActionInProgress = value;
                }
            }
        }

        public IApplicationState ApplicationState
        {
            get => _applicationState;
            // Moves the handler from the old state to the new one, so only the current state
            // drives this object's notifications.
            set
            {
                // Unregister from current
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
                }

                _applicationState = value;

                // Register to new
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as IsProgrammerActionInProgress; a null programmer keeps the
        /// flash command disabled.
        /// </summary>
        public IRD2SProgrammer RD2SProgrammer
        {
            get
            {
                return ApplicationState.RD2SProgrammer;
            }
            set
            {
                if (ApplicationState != null)
                {
                    ApplicationState.RD2SProgrammer = value;
                }
            }
        }

        public EnumWithLocalizationText<FirmwareFlashType> SelectedDefaultFirmwareFlashType => _firmwareFlashTypeWithLocalizationText.GetDefaultValue();

        public IEnumerable<EnumWithLocalizationText<FirmwareFlashType>> AvailableFirmwareFlashTypes => _firmwareFlashTypeWithLocalizationText.GetValuesOrderedbyText();

        public EnumWithLocalizationText<FirmwareFlashType> SelectedFirmwareFlashType
        {
            get { return _selectedFirmwareFlashType; }
            set
            {
                SetProperty(ref _selectedFirmwareFlashType, value);
            }
        }

        public bool KeepUserSettings
        {
            get => _keepUserSettings;
            set
            {
                SetProperty(ref _keepUserSettings, value);
            }
        }

        /// <summary>
        /// Setting the path, for example from the browse dialog, starts validation through the
        /// PropertyChanged handler.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                SetProperty(ref _filePath, value);
            }
        }

        /// <summary>
        /// Filled by SetFirmwares from the device or from the programmer, depending on the flash
        /// type.
        /// </summary>
        public string CurrentFirmware
        {
            get => _currentFirmware;
            set
            {
                SetProperty(ref _currentFirmware, value);
            }
        }

        /// <summary>
        /// Reset to null when the flash type changes, and refilled by the compatibility check from
        /// the chosen file.
        /// </summary>
        public string NewFirmware
        {
            get => _newFirmware;
            set
            {
                SetProperty(ref _newFirmware, value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each step stops the chain on failure, so the file checks never run while a required
        /// device is missing. The compatibility test never sees a missing file or one that failed
        /// the permission or CRC check. An empty path ends validation without a file error;
        /// CanFlashFirmware requires a path separately.
        /// </summary>
        public override void Validate()
        {
            if (!CheckDeviceConnected())
            {
                return;
            }
            if (string.IsNullOrEmpty(FilePath))
            {
                return;
            }
            if (!CheckFileExists())
            {
                return;
            }
            if (!CheckPermission())
            {
                return;
            }
            if (!CheckCrc32())
            {
                return;
            }
            // Its result is not needed because it is the last step and records its own errors.
            CheckFirmwareCompatibility();
        }

        /// <summary>
        /// These wrappers pass FilePath and its property name to the helper and report whether the
        /// check passed.
        /// </summary>
        private bool CheckFileExists()
        {
            return _validationHelper.CheckFileExists(nameof(FilePath), FilePath);
        }

        private bool CheckPermission()
        {
            return _validationHelper.CheckPermission(nameof(FilePath), FilePath);
        }

        private bool CheckCrc32()
        {
            return _validationHelper.CheckCrc32(nameof(FilePath), FilePath);
        }

        /// <summary>
        /// Only the Device flash type needs a connected device, which is taken to mean that
        /// InfoParameterSet is present. Any other type, or no type, records an empty error list.
        /// The error is kept under SelectedFirmwareFlashType, not FilePath.
        /// </summary>
        private bool CheckDeviceConnected()
        {
            var errorMessages = new List<ValidationResult>();
            if (SelectedFirmwareFlashType?.Value == FirmwareFlashType.Device)
            {
                if (ApplicationState.InfoParameterSet == null)
                {
                    errorMessages.Add(new ValidationResult(false, "Error.DeviceNotConnected"));
                }
            }
            return !SetErrors(nameof(SelectedFirmwareFlashType), errorMessages);
        }

        /// <summary>
        /// The reflash helper receives the whole application state and the selected type.
        /// NewFirmware takes the file's firmware description or null, and an incompatible file
        /// records an error key against FilePath.
        /// </summary>
        private bool CheckFirmwareCompatibility()
        {
            var errorMessages = new List<ValidationResult>();
            FlashFirmwareCompatibilityHelper.ConnectedDeviceReflash connectedDeviceReflash = new FlashFirmwareCompatibilityHelper.ConnectedDeviceReflash(ApplicationState);
            var compatible = connectedDeviceReflash.IsFirmwareFileCompatible(SelectedFirmwareFlashType?.Value, FilePath, out FirmwareInfo newFirmwareInfo);
            NewFirmware = newFirmwareInfo?.ToString();
            if (!compatible)
            {
                errorMessages.Add(new ValidationResult(false, "Error.IncompatibleFirmwareFile"));
            }
            return !SetErrors(nameof(FilePath), errorMessages);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// A flash type change first refreshes the keep-settings flag and the firmware summary, and
        /// only then validates; a path change only validates. SetFirmwares clears NewFirmware, so
        /// it stays null unless the compatibility step runs again.
        /// </summary>
        private async void FlashFirmwareMainViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectedFirmwareFlashType))
            {
                SetKeepUserSettings();
                SetFirmwares();
            }
            if (e.PropertyName == nameof(FilePath) || e.PropertyName == nameof(SelectedFirmwareFlashType))
            {
                await ValidateAsync();
                return;
            }

        }

        /// <summary>
        /// Example: Device gives true, any other type gives false, and no selection gives false.
        /// </summary>
        private void SetKeepUserSettings()
        {
            if (SelectedFirmwareFlashType != null)
            {
                ShowKeepUserSettings = SelectedFirmwareFlashType?.Value == FirmwareFlashType.Device;
            }
            else
            {
                ShowKeepUserSettings = false;
            }
        }

        /// <summary>
        /// With Device selected, the current firmware comes from the connected device's info;
        /// otherwise it comes from the programmer's. Either one is null when its source is absent,
        /// which turns the summaries off. RD2SProgrammer.Info itself is not null-checked, so it
        /// must be set whenever a programmer is present.
        /// </summary>
        private void SetFirmwares()
        {
            NewFirmware = null;

            if (SelectedFirmwareFlashType?.Value == FirmwareFlashType.Device)
            {
                CurrentFirmware = ApplicationState.InfoParameterSet?.FirmwareInfo?.ToString();
            }
            else
            {
                CurrentFirmware = ApplicationState.RD2SProgrammer?.Info.Firmware?.ToString();
            }
            ShowFirmwareSummaries = !string.IsNullOrEmpty(CurrentFirmware);
        }

        #endregion

        private void CloseWindow()
        {
            _eventAggregator.GetEvent<CloseWindowEvent>().Publish();
        }

        /// <summary>
        /// Publishes the path, the flash type and the keep-settings choice; what happens next is up
        /// to FlashFirmwareEvent subscribers.
        /// </summary>
        private void OnFlashFirmware()
        {
            var firmwareFlashConfiguration = new FirmwareFlashConfiguration(FilePath, SelectedFirmwareFlashType.Value, KeepUserSettings);
            _eventAggregator.GetEvent<FlashFirmwareEvent>().Publish(firmwareFlashConfiguration);
        }

        /// <summary>
        /// Example: with a valid path and no errors, a missing programmer or a running action still
        /// keeps flashing disabled.
        /// </summary>
        private bool CanFlashFirmware()
        {
            return (!string.IsNullOrEmpty(FilePath) && !HasErrors && RD2SProgrammer != null && !IsProgrammerActionInProgress);
        }

        private void OnCloseFlashFirmwareWindow()
        {
            CloseWindow();
        }

        private bool CanCloseFlashFirmwareWindow()
        {
            // The window cannot be closed while a programmer action runs.
            return !IsProgrammerActionInProgress;
        }

        private void OnBrowseFirmwareFile()
        {
            // Same condition as CanBrowseFirmwareFile, checked again when the command executes.
            if (IsProgrammerActionInProgress)
            {
                return;
            }
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.bin)| *.bin";
            var result = openFileDialog.ShowDialog();
            // A cancelled dialog leaves FilePath unchanged.
            if (result == false)
            {
                return;
            }
            FilePath = openFileDialog.FileName;
        }

        private bool CanBrowseFirmwareFile()
        {
            return !IsProgrammerActionInProgress;
        }

        /// <summary>
        /// Re-raises only the two state properties this class wraps, which the observing commands
        /// need in order to re-check their enabled state; other properties are ignored.
        /// </summary>
        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ApplicationState.RD2SProgrammer))
            {
                RaisePropertyChanged(nameof(RD2SProgrammer));
                return;
            }
            if (e.PropertyName == nameof(ApplicationState.IsProgrammerActionInProgress))
            {
                RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
                return;
            }
        }

    }
}
