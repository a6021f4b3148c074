/*
 * Shows a programmer's command traffic as coloured text in a FlowDocument, and lets the user send
 * new commands. The view model follows the programmer held in the shared IApplicationState, and
 * subscribes to that programmer's CommandReceived and PartialResponseReceived events. Each event
 * appends text to one paragraph, merging it into the last run when the colour matches. Sending
 * queues a SendCommandJobSet on IJobService. Dispose detaches from the programmer and from the
 * state, then clears the text.
 */
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using Paragraph = System.Windows.Documents.Paragraph;

namespace NCConfigurationManager.Modules.Gui.ViewModels;

public sealed class ProgrammerShellViewModel : BindableBase, IDisposable
{
    #region Private fields

    private IApplicationState _applicationState;
    private IRD2SProgrammer _rd2sProgrammer;
    private string _content;
    private readonly Paragraph _paragraph;

    /// <summary>
    /// Each colour uses one shared brush instance, and AddLine depends on that when it compares
    /// brushes by reference to decide whether to merge text.
    /// </summary>
    private readonly Brush _commandForeground;
    private readonly Brush _responseForeground;
    private readonly Brush _successForeground;
    private readonly Brush _failForeground;

    private readonly DelegateCommand _sendCommand;

    private readonly IJobService _jobService;

    private string _commandToSend;

    #endregion

    // Constructor
    public ProgrammerShellViewModel(IApplicationState applicationState, IJobService jobService)
    {
        ApplicationState = applicationState;
        Document = new FlowDocument();
        _paragraph = new Paragraph();
        _jobService = jobService;

        _commandForeground = Brushes.White;
        _responseForeground = Brushes.Gray;
        _successForeground = Brushes.Green;
        _failForeground = Brushes.Red;

        // All output goes into this single paragraph, so commands and responses form one
        // continuous flow of runs.
        Document.Blocks.Add(_paragraph);

        // CanSend also depends on the shared busy flag, which is observed through ApplicationState
        // so sending is disabled while a job is running.
        _sendCommand = new DelegateCommand(OnSend, CanSend)
                        .ObservesProperty(() => RD2SProgrammer)
                        .ObservesProperty(() => CommandToSend)
                        .ObservesProperty(() => ApplicationState.IsProgrammerActionInProgress);
    }

    #region Public properties

    public ICommand SendCommand => _sendCommand;

    public string CommandToSend
    {
        get => _commandToSend; 
        set => SetProperty(ref _commandToSend, value);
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

            // SetProperty raises PropertyChanged for ApplicationState, which lets the command's
            // observation of ApplicationState.IsProgrammerActionInProgress pick up the new object.
            SetProperty(ref _applicationState, value);

            // Register new eventhandler
            if (_applicationState != null)
            {
                _applicationState.PropertyChanged += ApplicationState_PropertyChanged;
                // Copies the state's current programmer, which moves the event subscriptions onto
                // it. A null state leaves the previous programmer in place.
                RD2SProgrammer = _applicationState.RD2SProgrammer;
            }
        }
    }

    public IRD2SProgrammer RD2SProgrammer
    {
        get => _rd2sProgrammer;
        set
        {
            // Detaching first keeps a replaced programmer from writing into this shell.
            if (_rd2sProgrammer != null)
            {
                _rd2sProgrammer.PartialResponseReceived -= Rd2sProgrammer_PartialResponseReceived;
                _rd2sProgrammer.CommandReceived -= Rd2sProgrammer_CommandReceived;
            }

            SetProperty(ref _rd2sProgrammer, value);

            if (_rd2sProgrammer != null)
            {
                _rd2sProgrammer.PartialResponseReceived += Rd2sProgrammer_PartialResponseReceived;
                _rd2sProgrammer.CommandReceived += Rd2sProgrammer_CommandReceived;
            }
        }
    }

    public FlowDocument Document { get; }

    public string Content
    {
        get => _content;
        set => SetProperty(ref _content, value);
    }

    #endregion

    #region Command Implementation

    private void OnSend()
    {
        IJobSet job = new SendCommandJobSet(_applicationState, CommandToSend);
        _jobService.Enqueue(job);

        // The job already holds the text. Clearing the field empties the input box and disables
        // Send until something new is typed.
        CommandToSend = string.Empty;
    }

    private bool CanSend()
    {
        return RD2SProgrammer != null
                && ApplicationState != null
                && !string.IsNullOrEmpty(CommandToSend)
                && !ApplicationState.IsProgrammerActionInProgress;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// The leading line break starts each command on a new line even when the previous response did
    /// not end with one.
    /// </summary>
    private void Rd2sProgrammer_CommandReceived(object sender, string e)
    {
        // Make sure the new text is bellow the previous text
        AddLine("\r\n" + e, _commandForeground);
    }

    private void Rd2sProgrammer_PartialResponseReceived(object sender, RD2SResponse e)
    {        
        // Partial responses with any status other than Ok or Fail use the neutral colour.
        var foregroundBrush = _responseForeground;
        if (e.Status == RD2SResponseStatus.Ok)
        {
            foregroundBrush = _successForeground;
        }
        else if (e.Status == RD2SResponseStatus.Fail)
        {
            foregroundBrush = _failForeground;
        }

        AddLine(e.Body, foregroundBrush);
    }

    /// <summary>
    /// Consecutive text of the same colour is kept in one Run. For example, two Ok partial
    /// responses in a row end up as one green run, while a command that follows them starts a new
    /// white run.
    /// </summary>
    private void AddLine(string text, Brush foregroundBrush)
    {
        Action action = () =>
        {
            var run = _paragraph.Inlines.LastInline as Run;
            // If the last part has the same color as the new one, add the new part to the existing run
            if (run != null && run.Foreground == foregroundBrush)
            {
                run.Text += text;
            }
            else
            {
                // otherwise create a new run with the specified foreground color
                _paragraph.Inlines.Add(new Run(text) { Foreground = foregroundBrush });
            }
        };

        // Programmer events may arrive off the UI thread, and document elements must be changed on
        // the dispatcher thread.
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

    private void ApplicationState_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Keeps the programmer subscription in step with the shared state whenever the connected
        // programmer changes or is cleared.
        if (e.PropertyName == nameof(_applicationState.RD2SProgrammer))
        {
            RD2SProgrammer = _applicationState.RD2SProgrammer;
        }
    }

    #endregion

    public void Dispose()
    {
        // The programmer is cleared first, which unsubscribes its events. Clearing
        // ApplicationState then skips the re-sync, so the programmer stays null.
        RD2SProgrammer = null;
        ApplicationState = null;
        _paragraph.Inlines.Clear();
    }
}
