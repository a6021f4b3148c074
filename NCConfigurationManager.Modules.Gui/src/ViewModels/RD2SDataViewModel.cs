/*
 * Exposes the shared state's parameter values, device info, product name, battery icon, CMI
 * supervision, unsupported written parameters and warnings to a view. It subscribes to
 * IApplicationState.PropertyChanged and re-raises the dependent properties as its own
 * notifications. It also pushes new lists into two child view models that it keeps for its whole
 * lifetime. The battery icon is computed lazily and cached until InfoParameterSet changes.
 * Subclasses add reactions through CustomApplicationStatePropertyChanged, which runs after the
 * built-in handling.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Helpers;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.Cmi;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Commands;
using Prism.Mvvm;
using System.ComponentModel;
using System.Windows.Input;

namespace NCConfigurationManager.Modules.Gui.ViewModels
{
    public class RD2SDataViewModel : BindableBase
    {
        private IApplicationState _applicationState;
        /// <summary>
        /// Null means the icon has not been computed since the last info change.
        /// </summary>
        private BatteryIcon? _batteryIcon;
        private readonly ILocalizationService _localizationService;
        private readonly DelegateCommand<Parameter> _selectParameterCommand;
        private readonly WriteBatchJobUnsupportedParametersViewModel _writeBatchJobUnsupportedParameterUI;
        private readonly WarningInformationsViewModel _warningInformationUI;
        private readonly ProductsManagerService _productsManagerService;

        public RD2SDataViewModel(IApplicationState applicationState, ILocalizationService localizationService, ProductsManagerService productsManagerService)
        {
            // Assigned through the property first so the subscription exists and _applicationState
            // is set before the child view models below read it. A null state makes those reads
            // throw.
            ApplicationState = applicationState;
            _localizationService = localizationService;
            _productsManagerService = productsManagerService;
            _selectParameterCommand = new DelegateCommand<Parameter>(OnSelect);
            // Both children are created once from the current values. Later changes are pushed
            // into them by the change handler, not by recreating them.
            _writeBatchJobUnsupportedParameterUI = new WriteBatchJobUnsupportedParametersViewModel(_localizationService, _applicationState.ParameterDefinitionSet, _applicationState.UnsupportedWrittenParameters);
            _warningInformationUI = new WarningInformationsViewModel(_localizationService, _applicationState.WarningInformations);
        }

        public IApplicationState ApplicationState
        {
            get
            {
                return _applicationState;
            }
            // Unsubscribes from the old state before subscribing to the new one. Assigning the
            // same instance again therefore leaves exactly one handler. The setter itself raises
            // no PropertyChanged.
            set
            {
                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
                }

                _applicationState = value;

                if (_applicationState != null)
                {
                    _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                }
            }
        }

        public ParameterSet ParameterSet => ApplicationState?.ParameterSet;

        public ParameterSet InfoParameterSet => ApplicationState?.InfoParameterSet;

        /// <summary>
        /// Without an info set, default(ProductsEnum) is translated.
        /// </summary>
        public string ProductType => _productsManagerService.GetProductTranslation(InfoParameterSet?.ProductType ?? default(ProductsEnum));

        /// <summary>
        /// A new CmiSupervisionUI and CmiSupervision are built on each read, so a binding that
        /// re-reads after a notification sees the current definitions and device.
        /// </summary>
        public CmiSupervisionUI CmiSupervision => new CmiSupervisionUI(_localizationService, new CmiSupervision(ApplicationState?.ParameterDefinitionSet, ApplicationState));

        public WriteBatchJobUnsupportedParametersViewModel WriteBatchJobUnsupportedParametersSupervision => _writeBatchJobUnsupportedParameterUI;

        public WarningInformationsViewModel WarningInformations => _warningInformationUI;

        public ICommand SelectParameterCommand => _selectParameterCommand;

        #region Battery

        /// <summary>
        /// The first read computes and caches the icon. Later reads reuse it until ResetBatteryIcon
        /// clears the cache.
        /// </summary>
        public BatteryIcon BatteryIcon
        {
            get
            {
                if (_batteryIcon is null)
                {
                    _batteryIcon = GetBatteryIcon();
                }

                return _batteryIcon.Value;
            }
        }

        /// <summary>
        /// Derived from the cached icon, so it changes only when BatteryIcon is recomputed.
        /// </summary>
        public bool IsLowBattery => BatteryIcon == BatteryIcon.ChangeTheBattery;

        #endregion

        private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new parameter set changes which parameters lack a definition, so CmiSupervision is
            // re-raised along with ParameterSet.
            if (e.PropertyName == nameof(IApplicationState.ParameterSet))
            {
                RaisePropertyChanged(nameof(ParameterSet));
                RaisePropertyChanged(nameof(CmiSupervision));
            }
            else if (e.PropertyName == nameof(IApplicationState.InfoParameterSet))
            {
                // The device CMI, product type and battery level all come from the info set, so
                // each dependent property is re-raised.
                RaisePropertyChanged(nameof(InfoParameterSet));
                RaisePropertyChanged(nameof(ProductType));
                RaisePropertyChanged(nameof(CmiSupervision));

                // The cache is cleared before BatteryIcon is raised, so bindings that re-read it
                // get a freshly computed icon rather than the stale cached one.
                ResetBatteryIcon();
                RaisePropertyChanged(nameof(BatteryIcon));
                RaisePropertyChanged(nameof(IsLowBattery));
            }
            else if (e.PropertyName == nameof(IApplicationState.UnsupportedWrittenParameters))
            {
                // Updates the existing child in place and then notifies, so the binding keeps the
                // same object.
                _writeBatchJobUnsupportedParameterUI.UnsupportedParameters = ApplicationState.UnsupportedWrittenParameters;
                RaisePropertyChanged(nameof(WriteBatchJobUnsupportedParametersSupervision));
            }
            else if (e.PropertyName == nameof(IApplicationState.WarningInformations))
            {
                _warningInformationUI.WarningInformations = ApplicationState.WarningInformations;
                RaisePropertyChanged(nameof(WarningInformations));
            }

            // Runs for every state property change, including ones not handled above.
            CustomApplicationStatePropertyChanged(sender, e);
        }

        protected virtual void CustomApplicationStatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void OnSelect(Parameter parameter)
        {
            // Writes into the shared state, whose SetProperty notifies every other subscriber of
            // the new selection.
            ApplicationState.SelectedParameter = parameter;
        }

        #region Battery

        private void ResetBatteryIcon()
        {
            _batteryIcon = null;
        }

        private BatteryIcon GetBatteryIcon()
        {
            // With no info set, the icon is Unknown instead of being derived from a battery level.
            if (InfoParameterSet is null)
            {
                return BatteryIcon.Unknown;
            }

            // The icon depends on both the battery level and the product type.
            return BatteryLevelHelper.GetBatteryIcon(InfoParameterSet.BatteryLevel, InfoParameterSet.ProductType);
        }

        #endregion
    }
}
