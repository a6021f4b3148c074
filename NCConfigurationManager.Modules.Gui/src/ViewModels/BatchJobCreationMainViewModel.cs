/*
 * Backs a form that assembles a batch job configuration from a batch type, a product type, a
 * firmware family and, for reflash jobs, a firmware file. Changes to those four selections raise
 * PropertyChanged, and the class handles its own event by running validation. Validation records
 * errors, and HasErrors and the create command's enabled state depend on those errors. The file
 * goes through staged checks by a FileValidationHelper built around this instance, then a
 * compatibility test against the chosen family. Creating and closing do no work here; each only
 * publishes an event through the event aggregator.
 */
using NCConfigurationManager.Modules.Gui.Events;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.BatchJobs;
using NCConfigurationManager.Modules.Gui.ViewModels.LocalizationModels;
using NCConfigurationManager.Modules.Localization.Models;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Commands;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class BatchJobCreationMainViewModel : ViewModelBase
    {
        #region Private Members

        private readonly Services.ProductsManagerService _productsManager;
        private readonly IEventAggregator _eventAggregator;

        private readonly DelegateCommand _closeBatchJobCreationWindowCommand;
        private readonly DelegateCommand _browseFirmwareFileCommand;
        private readonly DelegateCommand _createBatchJobCommand;

        /// <summary>
        /// Constructed around this instance; each check is passed the property name and the value
        /// to test.
        /// </summary>
        private readonly FileValidationHelper _validationHelper;

        private IApplicationState _applicationState;

        // Modifiable Properties:
        private EnumWithLocalizationText<BatchType> _selectedBatchJobType;
        /// <summary>
        /// Supplies the selectable batch types with their localized texts, and the default type.
        /// </summary>
        private BatchTypeWithLocalizationText _batchJobTypeWithLocalizationText;
        private ProductType _selectedProductType;
        /// <summary>
        /// Pairs a firmware family with its products' translated names joined by ", ", as built in
        /// AvailableFirmwareFamilies.
        /// </summary>
        private KeyValuePair<Common.Models.FirmwareFamily, string> _selectedFirmwareFamily;
        private string _firmwareFilePath;
        private string _newFirmware;
        private bool _applyDeepSleepModeAfterReflashForRdMode;
        /// <summary>
        /// Starts true, so the published configuration keeps user settings unless the value is
        /// changed.
        /// </summary>
        private bool _keepUserSettings = true;

        #endregion

        public BatchJobCreationMainViewModel(IApplicationState applicationState, ILocalizationService localizationService, Services.ProductsManagerService productsManager, IEventAggregator eventAggregator)
        {
            ApplicationState = applicationState;
            _productsManager = productsManager;
            _eventAggregator = eventAggregator;

            _validationHelper = new FileValidationHelper(this);

            _batchJobTypeWithLocalizationText = new BatchTypeWithLocalizationText(localizationService);

            _closeBatchJobCreationWindowCommand = new DelegateCommand(() => OnCloseBatchJobCreationWindow(), () => CanCloseBatchJobCreation());
            _browseFirmwareFileCommand = new DelegateCommand(() => OnBrowseFirmwareFile(), () => CanBrowseFirmwareFile());
            _createBatchJobCommand = new DelegateCommand(() => OnCreateBatchJob(), () => CanCreateBatchJob());
            // ObservesProperty makes the command re-query CanCreateBatchJob whenever one of these
            // properties raises change notification; these four are exactly the values
            // CanCreateBatchJob reads.
            _createBatchJobCommand.ObservesProperty(() => HasErrors);
            _createBatchJobCommand.ObservesProperty(() => SelectedBatchJobType);
            _createBatchJobCommand.ObservesProperty(() => SelectedProductType);
            _createBatchJobCommand.ObservesProperty(() => FirmwareFilePath);

            // The first available family is picked at start. If the list is empty, FirstOrDefault
            // gives a default pair whose Key is null, and CheckFirmwareCompatibility then finds
            // no file compatible.
            SelectedFirmwareFamily = AvailableFirmwareFamilies.FirstOrDefault();

            // Starts with no product, which keeps a Write job's create command disabled until a
            // product is picked.
            SelectedProductType = null;

            // Subscribed only after the initial selections above, so setting them in the
            // constructor starts no validation.
            PropertyChanged += BatchJobCreationMainViewModel_PropertyChanged;
        }

        #region Commands

        public ICommand CloseBatchJobCreationWindowCommand => _closeBatchJobCreationWindowCommand;

        public ICommand CreateBatchJobCommand => _createBatchJobCommand;

        public ICommand BrowseFirmwareFileCommand => _browseFirmwareFileCommand;

        #endregion

        #region Modifiable Properties:

        public IApplicationState ApplicationState
        {
            get => _applicationState;
            // Moves the handler from the previous state to the new one, so a replaced state no
            // longer calls into this instance.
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

        public bool KeepUserSettings
        {
            get => _keepUserSettings;
            set
            {
                SetProperty(ref _keepUserSettings, value);
            }
        }

        public bool ApplyDeepSleepModeAfterReflashForRdMode
        {
            get => _applyDeepSleepModeAfterReflashForRdMode;
            set
            {
                SetProperty(ref _applyDeepSleepModeAfterReflashForRdMode, value);
            }
        }

        /// <summary>
        /// Setting the path, including from the browse dialog, raises PropertyChanged and so starts
        /// validation.
        /// </summary>
        public string FirmwareFilePath
        {
            get { return _firmwareFilePath; }
            set
            {
                SetProperty(ref _firmwareFilePath, value);
            }
        }

        public EnumWithLocalizationText<BatchType> SelectedBatchJobType
        {
            get { return _selectedBatchJobType; }
            set
            {
                SetProperty(ref _selectedBatchJobType, value);
            }
        }

        public EnumWithLocalizationText<BatchType> SelectedDefaultBatchJobType => _batchJobTypeWithLocalizationText.GetDefaultValue();

        public IEnumerable<EnumWithLocalizationText<BatchType>> AvailableBatchJobTypes => _batchJobTypeWithLocalizationText.GetValuesOrderedbyText();

        /// <summary>
        /// Null means no product; OnCreateBatchJob then passes ProductsEnum.None.
        /// </summary>
        public ProductType SelectedProductType
        {
            get { return _selectedProductType; }
            set
            {
                SetProperty(ref _selectedProductType, value);
            }
        }

        public IEnumerable<ProductType> AvailableProductTypes => _productsManager.GetEndUserProductsOrdered();

        public KeyValuePair<Common.Models.FirmwareFamily, string> SelectedFirmwareFamily
        {
            get { return _selectedFirmwareFamily; }
            set
            {
                SetProperty(ref _selectedFirmwareFamily, value);
            }
        }

        /// <summary>
        /// Written by CheckFirmwareCompatibility with the description of the firmware read from the
        /// chosen file, or null when the helper returns no firmware info.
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

        #region Read-only Properties:

        /// <summary>
        /// Rebuilt on every read from the application state's batch family set. It requires
        /// ApplicationState and that set to be non-null, and this holds during construction too,
        /// where the first pair is taken.
        /// </summary>
        public IEnumerable<KeyValuePair<Common.Models.FirmwareFamily, string>> AvailableFirmwareFamilies => _applicationState.FirmwareFamilyAvailableForBatchSet.Families.Select(f => new KeyValuePair<Common.Models.FirmwareFamily, string>(f, _productsManager.GetProductsTranslation(f, ", ")));

        #endregion

        #region Private Methods
        /// <summary>
        /// Runs the reflash checks in order and stops at the first one that fails, so the
        /// compatibility test never sees a missing file or one that failed the permission or CRC
        /// check. With a null batch type, null != Reflash holds, so the errors are cleared. An
        /// empty path stops before any check and records no error; CanCreateBatchJob keeps creation
        /// disabled in that case instead.
        /// </summary>
        public override void Validate()
        {
            // Only validates FirmwareFilePath is Selected Flash Type is Reflash
            if (SelectedBatchJobType?.Value != BatchType.Reflash)
            {
                _errorsContainer.ClearErrors();
                return;
            };
            if (string.IsNullOrEmpty(FirmwareFilePath))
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
            // Its result is not needed here because it is the last step and records its own
            // errors.
            CheckFirmwareCompatibility();
        }

        /// <summary>
        /// Re-validates after any of the four user selections changes. Other properties, such as
        /// NewFirmware set during validation, are ignored, so validation does not trigger itself.
        /// </summary>
        private async void BatchJobCreationMainViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(FirmwareFilePath))
            {
                await ValidateAsync();
                return;
            }
            else if (e.PropertyName == nameof(SelectedProductType))
            {
                await ValidateAsync();
                return;
            } else if (e.PropertyName == nameof(SelectedBatchJobType))
            {
                await ValidateAsync();
                return;
            } else if (e.PropertyName == nameof(SelectedFirmwareFamily))
            {
                await ValidateAsync();
                return;
            }

        }

        /// <summary>
        /// These three wrappers pass FirmwareFilePath and its property name to the helper and
        /// return whether the check passed, which lets Validate stop early.
        /// </summary>
        private bool CheckFileExists()
        {
            return _validationHelper.CheckFileExists(nameof(FirmwareFilePath), FirmwareFilePath);
        }
        private bool CheckPermission()
        {
            return _validationHelper.CheckPermission(nameof(FirmwareFilePath), FirmwareFilePath);
        }
        private bool CheckCrc32()
        {
            return _validationHelper.CheckCrc32(nameof(FirmwareFilePath), FirmwareFilePath);
        }
        /// <summary>
        /// Asks the batch reflash helper whether the file suits the selected family; a null family
        /// key passes a null id. NewFirmware takes the out value, possibly null, whatever the
        /// result is, and an incompatible file records an error text key against FirmwareFilePath.
        /// The method returns the negation of SetErrors's result.
        /// </summary>
        private bool CheckFirmwareCompatibility()
        {
            var errorMessages = new List<ValidationResult>();

            var batchedFirmwareDeviceReflash = new FlashFirmwareCompatibilityHelper.BatchFirmwareFamilyReflash();
            var compatible = batchedFirmwareDeviceReflash.IsFirmwareFileCompatible(SelectedFirmwareFamily.Key?.IdEnum, FirmwareFilePath, out Common.Models.FirmwareInfo newFirmwareInfo);
            NewFirmware = newFirmwareInfo?.ToString();
            if (!compatible)
            {
                errorMessages.Add(new ValidationResult(false, "Error.IncompatibleFirmwareFile"));
            }
            return !SetErrors(nameof(FirmwareFilePath), errorMessages);
        }

        private void OnCloseBatchJobCreationWindow()
        {
            // Closing the window is left to the subscribers of CloseWindowEvent.
            _eventAggregator.GetEvent<CloseWindowEvent>().Publish();
        }

        private bool CanCloseBatchJobCreation()
        {
            // Closing is never disabled.
            return true;
        }

        private void OnBrowseFirmwareFile()
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Only .bin files are offered.
            openFileDialog.Filter = "(*.bin)| *.bin";
            var result = openFileDialog.ShowDialog();
            // A cancelled dialog returns false and leaves the path unchanged.
            if (result == false)
            {
                return;
            }
            FirmwareFilePath = openFileDialog.FileName;
        }

        private bool CanBrowseFirmwareFile()
        {
            return true;
        }

        private void OnCreateBatchJob()
        {
            // Relies on CanCreateBatchJob keeping the command disabled while SelectedBatchJobType
            // is null. A missing product becomes ProductsEnum.None, and the family key is null if
            // no family was available.
            var batchJobConfiguration = new BatchJobConfiguration(SelectedBatchJobType.Value, FirmwareFilePath, SelectedProductType?.Value ?? ProductsEnum.None, KeepUserSettings,
                SelectedFirmwareFamily.Key, ApplyDeepSleepModeAfterReflashForRdMode);
            // What is done with the configuration is up to this event's subscribers.
            _eventAggregator.GetEvent<CreateBatchJobEvent>().Publish(batchJobConfiguration);
        }

        /// <summary>
        /// Reflash needs no errors and a non-empty path; Write needs no errors and a product type;
        /// any other type needs only no errors. For example, a Reflash job with an empty path stays
        /// disabled even though Validate recorded no error for it.
        /// </summary>
        private bool CanCreateBatchJob()
        {
            if (SelectedBatchJobType == null)
            {
                return false;
            }
            if (SelectedBatchJobType.Value == BatchType.Reflash)
            {
                return !HasErrors && !string.IsNullOrEmpty(FirmwareFilePath);
            }
            if (SelectedBatchJobType.Value == BatchType.Write)
            {     
                return !HasErrors && SelectedProductType != null;
            }
            return !HasErrors;
        }

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        #endregion
    }
}
