/*
 * Exposes two mode-toggle commands and an open-shell command for the UI, each reading and writing
 * the shared IApplicationState. Mode changes are not applied here: the toggle commands build job
 * sets and hand them to IJobService, which carries them out. Whether a command is enabled depends
 * on state properties such as the connected programmer and the busy flag. Changes to that state
 * reach the commands only because ApplicationState_PropertyChanged re-raises them under this view
 * model's own property names. Opening the shell window sets IsProgrammerShellOpen, and the
 * window's Closed handler clears it again, which disables the command while a shell window is
 * open.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.ComponentModel;
using System.Windows.Input;
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Views;

namespace NCConfigurationManager.Modules.Gui.ViewModels;

public class ModeActionsViewModel : BindableBase
{
    #region Private fields

    /// <summary>
    /// Not readonly because the ApplicationState setter replaces it and moves the PropertyChanged
    /// subscription along with it.
    /// </summary>
    private IApplicationState _applicationState;
    private readonly IWindowFactory _windowFactory;

    private readonly IJobService _jobService;

    private readonly DelegateCommand _toggleRDModeCommand;
    private readonly DelegateCommand _toggleParameterNumberModeCommand;
    private readonly DelegateCommand _openProgrammerShellWindowCommand;

    #endregion

    public ModeActionsViewModel(IApplicationState applicationState, IApplicationCommands applicationCommands, IWindowFactory windowFactory, IJobService jobService)
    {
        ApplicationState = applicationState;
        _windowFactory = windowFactory;
        _jobService = jobService;

        // ObservesProperty re-queries CanExecute only when this view model raises PropertyChanged
        // for RD2SProgrammer or IsProgrammerActionInProgress, so those forwarded events drive the
        // button state.
        _toggleParameterNumberModeCommand = new DelegateCommand(() => OnToggleParameterNumberMode(), CanToggleParameterNumberMode)
            .ObservesProperty(() => RD2SProgrammer)
            .ObservesProperty(() => IsProgrammerActionInProgress);

        _toggleRDModeCommand = new DelegateCommand(() => OnToggleRDMode(), CanToggleRDMode)
            .ObservesProperty(() => RD2SProgrammer)
            .ObservesProperty(() => IsProgrammerActionInProgress);

        // The observed path goes through ApplicationState, so the button re-enables as soon as the
        // Closed handler sets IsProgrammerShellOpen back to false.
        _openProgrammerShellWindowCommand = new DelegateCommand(() => OnOpenProgrammerShellWindow(), CanOpenProgrammerShellWindow)
            .ObservesProperty(() => ApplicationState.IsProgrammerShellOpen);

        // Only the RD toggle joins the application-wide composite command, so it can also be
        // triggered from outside this view model.
        applicationCommands.ToggleRDMode.RegisterCommand(_toggleRDModeCommand);
    }

    #region Public properties

    public IApplicationState ApplicationState
    {
        get => _applicationState;
        // Unsubscribes from the old state before replacing it, so a replaced state object no
        // longer calls ApplicationState_PropertyChanged.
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

    public IRD2SProgrammer RD2SProgrammer
    {
        // Pass-through to the shared state, so every view model bound to the same
        // IApplicationState sees the same programmer.
        get => ApplicationState.RD2SProgrammer;
        set
        {
            if (ApplicationState != null)
            {
                ApplicationState.RD2SProgrammer = value;
            }
        }
    }

    public ParameterSet ParameterSet => ApplicationState.ParameterSet;

    public ApplicationMode ApplicationMode => ApplicationState.ApplicationMode;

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

    public bool ParameterNumberModeEnabled => ApplicationState.ParameterNumberModeEnabled;

    public bool BatchModeEnabled => ApplicationState.BatchModeEnabled;

    public ICommand ToggleRDModeCommand => _toggleRDModeCommand;

    public ICommand ToggleParameterNumberModeCommand => _toggleParameterNumberModeCommand;

    public ICommand OpenProgrammerShellWindowCommand => _openProgrammerShellWindowCommand;

    #endregion

    #region Event handling

    // update model
    private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Maps each state property onto the same-named property here, so that bindings and command
        // conditions observing this view model are refreshed.
        if (e.PropertyName == nameof(IApplicationState.RD2SProgrammer))
        {
            RaisePropertyChanged(nameof(RD2SProgrammer));
        }
        else if (e.PropertyName == nameof(IApplicationState.IsProgrammerActionInProgress))
        {
            RaisePropertyChanged(nameof(IsProgrammerActionInProgress));
        }
        else if (e.PropertyName == nameof(IApplicationState.ParameterSet))
        {
            RaisePropertyChanged(nameof(ParameterSet));
        }
        else if (e.PropertyName == nameof(IApplicationState.ApplicationMode))
        {
            RaisePropertyChanged(nameof(ApplicationMode));
        }
        else if (e.PropertyName == nameof(IApplicationState.BatchModeEnabled))
        {
            RaisePropertyChanged(nameof(BatchModeEnabled));
        }
        else if (e.PropertyName == nameof(IApplicationState.ParameterNumberModeEnabled))
        {
            RaisePropertyChanged(nameof(ParameterNumberModeEnabled));
        }
    }

    #endregion

    #region Commands implementation

    /// <summary>
    /// The target mode is chosen when the command runs: from User it switches to RD, and from any
    /// other mode (RD included) it switches to User.
    /// </summary>
    private async void OnToggleRDMode()
    {
        IJobSet jobSet = null;

        if (ApplicationState.ApplicationMode == ApplicationMode.User)
        {
            jobSet = new SetApplicationModeJobSet(_applicationState, ApplicationMode.RD);
        }
        else
        {
            jobSet = new SetApplicationModeJobSet(_applicationState, ApplicationMode.User);
        }

        // The mode changes only when the job service runs the job set, not during this call.
        _jobService.Enqueue(jobSet);
    }

    private bool CanToggleRDMode()
    {
        // Enabled only while a programmer is connected and no other programmer action is running,
        // so a toggle cannot overlap a job that is already running.
        return RD2SProgrammer != null && !IsProgrammerActionInProgress;
    }

    private void OnToggleParameterNumberMode()
    {
        var job = new ToggleParameterNumberModeJobSet(_applicationState);
        _jobService.Enqueue(job);
    }

    private bool CanToggleParameterNumberMode()
    {
        return RD2SProgrammer != null && !IsProgrammerActionInProgress;
    }

    private void OnOpenProgrammerShellWindow()
    {
        // The main window becomes the owner, and the shell-open flag is set before Show so the
        // command disables at once.
        var programmerShellWindow = _windowFactory.CreateProgrammerShellWindow();
        programmerShellWindow.Owner = System.Windows.Application.Current.MainWindow;
        _applicationState.IsProgrammerShellOpen = true;
        programmerShellWindow.Show();
        // The handler is attached after Show. Its removal in ProgrammerShellWindow_Closed means
        // each window detaches its own subscription when it closes.
        programmerShellWindow.Closed += ProgrammerShellWindow_Closed;
    }    
    
    private void ProgrammerShellWindow_Closed(object sender, EventArgs e)
    {
        // The flag is left untouched for senders that are not a ProgrammerShellWindow.
        if (sender is not ProgrammerShellWindow window)
        {
            return;
        }

        _applicationState.IsProgrammerShellOpen = false;
        window.Closed -= ProgrammerShellWindow_Closed;
    }
    
    private bool CanOpenProgrammerShellWindow()
    {
        // At most one shell window at a time: the command stays disabled until the open window
        // closes.
        return !ApplicationState.IsProgrammerShellOpen;
    }

    #endregion
}
