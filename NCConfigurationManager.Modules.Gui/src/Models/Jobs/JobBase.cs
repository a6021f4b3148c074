/*
 * Base class for jobs that run once every job in their dependency chain is complete, and that then
 * trigger the jobs listed in Nexts. Execute checks the chain, sets Running, calls the subclass's
 * ExecuteInternal, and maps its boolean result to Completed or Failed. Each status change raises
 * StatusChanged and PropertyChanged. While the status is Running, a half-second timer refreshes
 * Duration from the start time, and any other status stops the timer. Progress, set by subclasses,
 * is reset to zero at the start and forced to one on completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Timer = System.Timers.Timer;
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public abstract class JobBase : ModelBase, IJob 
{
    private JobStatus _status;
    private double _progress;
    private string _name;
    private string _details;
    private DateTime _creationDateTime;
    private DateTime? _executionStartDateTime;
    private TimeSpan _duration;

    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread, so Duration's PropertyChanged
    /// can arrive from a background thread.
    /// </summary>
    private readonly Timer _executionTimer;
    
    public event EventHandler<JobStatus> StatusChanged;
    public event EventHandler<double> ProgressChanged;
    
    /// <summary>
    /// Converts the list to an array for the main constructor. A null list stays null and becomes
    /// an empty dependency list.
    /// </summary>
    protected JobBase(string name, IReadOnlyList<IJob> dependencies) : this(name, dependencies?.ToArray())
    {
    }

    /// <summary>
    /// Wraps a single dependency in a one-element array, and null gives no dependencies.
    /// </summary>
    protected JobBase(string name, IJob dependency) : this(name, dependency != null ? new[] { dependency } : null)
    {
    }

    protected JobBase(string name, IJob[] dependencies)
    {
        // With no dependencies, DependenciesCompleted is true, so Execute runs the job directly.
        Dependencies = dependencies?.ToList() ?? new List<IJob>();
        Nexts = new List<IJob>();

        CreationDateTime = DateTime.UtcNow;
        Duration = TimeSpan.Zero;
        
        Name = name;
        // Assigned through the field, so no status event is raised during construction.
        _status = default;
        
        _executionTimer = new Timer()
        {
            Interval = 500,
        };
        _executionTimer.Elapsed += ExecutionTimerElapsed;
    }
    
    /// <summary>
    /// Gets the current job status.
    /// </summary>
    public JobStatus Status
    {
        get => _status;
        // Status changes go through OnStatusChanged first, which handles the timer and progress,
        // and only then raise PropertyChanged.
        private set
        {
            _status = value;
            OnStatusChanged(_status);
            OnPropertyChanged(nameof(Status));
        }
    }

    public double Progress
    {
        get => _progress;
        protected set
        {
            _progress = value;
            OnProgressChanged(_progress);
            OnPropertyChanged(nameof(Progress));
        }
    }
    
    /// <inheritdoc />
    public IReadOnlyList<IJob> Dependencies { get; }

    /// <summary>
    /// Gets true if all jobs this one depends on are completed.
    /// </summary>
    public bool DependenciesCompleted 
    { 
        get
        {
            // The check recurses into each dependency's own dependencies. For example, if C
            // depends on B and B depends on A, C stays Ready when B is Completed but A is Failed.
            foreach (var dependency in Dependencies)
            {
                if (dependency.Status != JobStatus.Completed)
                {
                    return false;
                }

                if (!dependency.DependenciesCompleted)
                {
                    return false;
                }
            }

            return true;
        }
    }
    
    /// <inheritdoc />
    public DateTime CreationDateTime
    {
        get => _creationDateTime;
        protected set
        {
            _creationDateTime = value;
            OnPropertyChanged(nameof(CreationDateTime));
        }
    }

    /// <inheritdoc />
    public DateTime? ExecutionStartDateTime
    {
        get => _executionStartDateTime;
        protected set
        {
            _executionStartDateTime = value;
            OnPropertyChanged(nameof(ExecutionStartDateTime));
        }
    }

    public TimeSpan Duration
    {
        get
        {
            // Rounds the elapsed time to whole seconds. For 3.6 s the 600 ms part is removed,
            // leaving 3 s, and Math.Round(0.6) adds 1 s, giving 4 s. Math.Round rounds halves to
            // even, so 3.5 s gives 3 s.
            var durationInSeconds = _duration.Subtract(TimeSpan.FromMilliseconds(_duration.Milliseconds));
            var millisecondsFraction = Math.Round(_duration.Milliseconds / 1000.0);
            return durationInSeconds.Add(TimeSpan.FromSeconds(millisecondsFraction));
        }
        set
        {
            _duration = value;
            OnPropertyChanged(nameof(Duration));
        }
    }

    /// <summary>
    /// Gets the name of the job.
    /// </summary>
    public string Name 
    { 
        get => _name;
        protected set
        {
            _name = value;
            OnPropertyChanged(nameof(Name));
        }
    }

    public string Details
    {
        get => _details;
        set
        {
            _details = value;
            OnPropertyChanged(nameof(Details));
        }
    }

    /// <summary>
    /// Gets the list of jobs that must be executed after this one.
    /// </summary>
    public IList<IJob> Nexts { get; }

    /// <summary>
    /// Runs the job.
    /// </summary>
    public void Execute()
    {
        try
        {
            // Resetting Progress also raises ProgressChanged, so observers see every run begin at
            // zero.
            Progress = 0.0;

            // A job whose dependencies are not complete is marked Ready and returns, and it
            // starts again only when Execute is called on it again.
            if (!DependenciesCompleted)
            {
                Status = JobStatus.Ready;
                return;
            }

            // Setting Running records the start time and starts the timer in OnStatusChanged.
            Status = JobStatus.Running;

            bool result = ExecuteInternal();

            Status = result ? JobStatus.Completed : JobStatus.Failed;

            // Next jobs run synchronously on this thread whatever the result. A next job whose
            // dependency failed finds DependenciesCompleted false and only becomes Ready. Because
            // Count is read on each pass, jobs appended during the loop also run.
            for (int i = 0; i < Nexts.Count; i++)
            {
                Nexts.ElementAt(i).Execute();
            }
        }
        catch (Exception)
        {
            // Failed is set before rethrowing, and no next job is started after an exception.
            Status = JobStatus.Failed;
            throw;
        }
    }

    /// <summary>
    /// Runs the job. To override by child classes.
    /// </summary>
    protected abstract bool ExecuteInternal();

    protected void OnStatusChanged(JobStatus status)
    {
        StatusChanged?.Invoke(this, status);

        if (status == JobStatus.Running)
        {
            // The field is set directly, so no PropertyChanged is raised here for
            // ExecutionStartDateTime.
            _executionStartDateTime = DateTime.UtcNow;
            _executionTimer.Start();
        }
        else
        {
            _executionTimer.Stop();
        }

        if (status == JobStatus.Completed)
        {
            // Completion forces Progress to 1.0 after the StatusChanged handlers have already run.
            Progress = 1.0;
        }
    }

    protected void OnProgressChanged(double progress)
    {
        ProgressChanged?.Invoke(this, progress);
    }

    private void ExecutionTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // Skips ticks that arrive before any start time has been recorded.
        if (!_executionStartDateTime.HasValue)
        {
            return;
        }
        
        Duration = DateTime.UtcNow - _executionStartDateTime.Value;
    }
}
