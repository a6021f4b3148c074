/*
 * Lists the serial ports on which a programmer can be found, and offers connect, disconnect and
 * refresh commands for them. The connected programmer, the busy flag and the status text all live
 * in the shared IApplicationState. Connecting and disconnecting are queued as job sets on
 * IJobService, but refreshing runs directly: it sets the busy flag, asks the programmer manager
 * for port names, then updates the list on the UI thread. ApplicationState_PropertyChanged
 * re-raises state changes under this view model's names, so the commands' ObservesProperty
 * conditions and the tooltip stay current.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Localization.Services;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using NCConfigurationManager.Modules.Common.Services;

namespace NCConfigurationManager.Modules.Gui.ViewModels;

public class ProgrammerSelectorViewModel : BindableBase
{
    #region Private fields

    private IRD2SProgrammerManager _rd2sProgrammerManager;
    private ISerialPortManager _serialPortManager;

    private IApplicationState _applicationState;

    private readonly IJobService _jobService;

    private ObservableCollection<string> _programmerNames;
    private string _selectedProgrammer;

    private readonly DelegateCommand _connectCommand;
    private readonly DelegateCommand _disconnectCommand;
    private readonly DelegateCommand _refreshCommand;
    private readonly ILocalizationService _localizationService;

    #endregion

    public ProgrammerSelectorViewModel(ISerialPortManager serialPortManager, IRD2SProgrammerManager rd2sProgrammerManager, IApplicationState applicationState, IApplicationCommands applicationCommands, IJobService jobService, ILocalizationService localizationService)
    {
        _serialPortManager = serialPortManager;
        _rd2sProgrammerManager = rd2sProgrammerManager;
        _jobService = jobService;
        _localizationService = localizationService;
        
        // Assigned before the commands are built and before RefreshProgrammers runs, since both
        // read properties through ApplicationState.
        ApplicationState = applicationState;

        ProgrammerNames = new ObservableCollection<string>();

        // SelectedProgrammer is observed too, because an empty selection must disable connecting.
        _connectCommand = new DelegateCommand(() => OnConnect(), CanConnect)
            .ObservesProperty(() => SelectedProgrammer)
            .ObservesProperty(() => RD2SProgrammer)
            .ObservesProperty(() => IsProgrammerActionInProgress);

        // BatchModeEnabled is observed so that turning batch mode on disables disconnecting
        // straight away.
        _disconnectCommand = new DelegateCommand(() => OnDisconnect(), CanDisconnect)
            .ObservesProperty(() => RD2SProgrammer)
            .ObservesProperty(() => IsProgrammerActionInProgress)
            .ObservesProperty(() => BatchModeEnabled);

        _refreshCommand = new DelegateCommand(() => OnRefresh(), CanRefresh)
            .ObservesProperty(() => RD2SProgrammer)
            .ObservesProperty(() => IsProgrammerActionInProgress);

        // Registering with the composite commands lets the same actions be triggered from
        // elsewhere in the application.
        applicationCommands.ConnectProgrammer.RegisterCommand(_connectCommand);
        applicationCommands.DisconnectProgrammer.RegisterCommand(_disconnectCommand);
        applicationCommands.RefreshProgrammers.RegisterCommand(_refreshCommand);
        
        // Fills the port list as soon as the view model is built.
        RefreshProgrammers();
    }

    #region Public properties

    public ICommand ConnectCommand => _connectCommand;

    public ICommand DisconnectCommand => _disconnectCommand;

    public ICommand RefreshCommand => _refreshCommand;

    public string SelectedProgrammer
    {
        get => _selectedProgrammer;
        set => SetProperty(ref _selectedProgrammer, value);
    }

    public ObservableCollection<string> ProgrammerNames
    {
        get => _programmerNames;
        set => SetProperty(ref _programmerNames, value);
    }

    public IRD2SProgrammer RD2SProgrammer
    {
        get => ApplicationState.RD2SProgrammer;
        set
        {
            if (ApplicationState != null)
            {
                ApplicationState.RD2SProgrammer = value;
            }
        }
    }

    public bool BatchModeEnabled => ApplicationState.BatchModeEnabled;

    public bool IsProgrammerActionInProgress
    {
        get => ApplicationState.IsProgrammerActionInProgress;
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
        set
        {
            // Deregister old eventhandler
            if (_applicationState != null)
            {
                _applicationState.PropertyChanged -= ApplicationState_PropertyChanged;
            }

            _applicationState = value;

            // Register new eventhandler
            if (_applicationState != null)
            {
                _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
            }
        }
    }

    /// <summary>
    /// The hint key follows the connection state: the connect hint while no programmer is set, the
    /// disconnect hint otherwise. It is re-raised together with RD2SProgrammer.
    /// </summary>
    public string ProgrammerSelectorToolTip => _localizationService.GetText(RD2SProgrammer == null ? "ProgrammerSelector.Connect.Hint" : "ProgrammerSelector.Disconnect.Hint");

    #endregion

    #region Public methods

    /// <summary>
    /// Returns without doing anything while another programmer action holds the busy flag.
    /// </summary>
    public async Task RefreshProgrammers()
    {
        // Exit if a programmer interaction is already in progress
        if (IsProgrammerActionInProgress)
        {
            return;
        }

        // Setting the flag disables connect, disconnect and refresh (all of which observe it)
        // until the UI-thread action clears it.
        IsProgrammerActionInProgress = true;

        // Status receives a key string rather than display text, and the final step sets it back
        // to the ready key.
        ApplicationState.Status = "ApplicationStatus.RefreshingComPorts";

        // The code after this await may run off the UI thread, so the list changes are wrapped in
        // an action that is sent to the dispatcher.
        var programmerNames = await _rd2sProgrammerManager.GetSerialPortNamesAsync();

        // Clears and refills the existing collection in place, so bindings to the same instance
        // stay attached.
        Action action = () =>
        {
            ProgrammerNames.Clear();
            ProgrammerNames.AddRange(programmerNames);

            // Select the first programmer, if needed
            if (string.IsNullOrEmpty(SelectedProgrammer))
            {
                // Only fills an empty selection. For example, with ports "COM3" and "COM4" and
                // nothing selected, "COM3" is chosen. An existing selection is kept even when it
                // is missing from the new list, and an empty list leaves the selection null.
                SelectedProgrammer = ProgrammerNames.FirstOrDefault();
            }

            IsProgrammerActionInProgress = false;
            ApplicationState.Status = "ApplicationStatus.Ready";
        };

        // Runs at once when already on the UI thread. Otherwise Invoke blocks until the dispatcher
        // has run the action.
        if (Application.Current.Dispatcher.CheckAccess())
        {
            action();
        }
        else
        {
            Application.Current.Dispatcher.Invoke(action);
        }
    }
    #endregion

    #region Event handling

    // update model
    private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // A programmer change also re-raises the tooltip, because its text depends on whether a
        // programmer is connected.
        if (e.PropertyName == nameof(IApplicationState.RD2SProgrammer))
        {
            RaisePropertyChanged(nameof(RD2SProgrammer));
            RaisePropertyChanged(nameof(ProgrammerSelectorToolTip));
        }
        else if (e.PropertyName == nameof(IApplicationState.IsProgrammerActionInProgress))
        {
            RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
        }

        else if (e.PropertyName == nameof(IApplicationState.BatchModeEnabled))
        {
            RaisePropertyChanged(nameof(BatchModeEnabled));
        }
    }

    #endregion

    #region Commands implementation

    private void OnConnect()
    {
        // The current selection is captured into the job when it is queued, so a later change to
        // the selection does not affect this connection attempt.
        var job = new ConnectProgrammerJobSet(_applicationState, _serialPortManager, _rd2sProgrammerManager, _selectedProgrammer);
        _jobService.Enqueue(job);
    }

    private bool CanConnect()
    {
        // Example: with nothing connected, "COM3" selected and the state idle, connecting is
        // allowed. If any programmer is connected, or the busy flag is set, it is not.
        return RD2SProgrammer == null
            && SelectedProgrammer != null
            && !string.IsNullOrEmpty(SelectedProgrammer)
            && !IsProgrammerActionInProgress;
    }

    private void OnDisconnect()
    {
        var job = new DisconnectProgrammerJobSet(_applicationState);
        _jobService.Enqueue(job);
    }

    private bool CanDisconnect()
    {
        // Disconnecting is blocked while batch mode is on, as well as while no programmer is
        // connected or an action is running.
        return RD2SProgrammer != null && !IsProgrammerActionInProgress && !BatchModeEnabled;
    }

    private void OnRefresh()
    {
        RefreshProgrammers();
    }

    private bool CanRefresh()
    {
        // Refreshing is only possible while disconnected, so the port list cannot change under a
        // live connection.
        return RD2SProgrammer == null && !IsProgrammerActionInProgress;
    }

    #endregion
}
