/*
 * Holds an ordered group of jobs and derives a set-wide status from them. Jobs live in a plain
 * list used for ordering and lookups and in an ObservableCollection mirror that is changed only on
 * the UI dispatcher, so both are updated together. Adding a job links it into a chain through the
 * previous job's Nexts and subscribes to its events. Each job status change then recomputes the
 * running flag, the completed count and the set status. Removing a job unsubscribes its handlers.
 */
using NCConfigurationManager.Modules.Common.Services;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace NCConfigurationManager.Modules.Common.Models.Jobs
{
    public class JobSet : ModelBase, IJobSet
    {
        private readonly List<IJob> _jobs;
        private string _name;
        private DateTime _creationDateTime;
        private bool _hasRunningJobs;
        private int _completedJobsCount;
        private JobStatus _status;
        /// <summary>
        /// Mirror of _jobs for UI binding. It is changed only inside
        /// Application.Current.Dispatcher.Invoke, so its change notifications are raised on the UI
        /// thread.
        /// </summary>
        private ObservableCollection<IJob> _observableJobs;
        private string _details = "";
        private string _details2 = "";

        public JobSet(string name)
        {
            Name = name;
            _jobs = new List<IJob>();
            _observableJobs = new ObservableCollection<IJob>();
            CreationDateTime = DateTime.UtcNow;
            // The set starts Ready, and SetStatus recomputes only while the set is Ready or
            // Running.
            Status = JobStatus.Ready;
        }

        public event EventHandler<JobStatus> StatusChanged;

        public string Name
        {
            get
            {
                return _name;
            }

            protected set
            {
                _name = value;

                OnPropertyChanged(nameof(Name));
            }
        }

        public ObservableCollection<IJob> Jobs
        {
            get
            {
                return _observableJobs;
            }
        }

        public IEnumerable<IJob> JobsWithoutDependencies
        {
            get
            {
                // TakeWhile, not Where: it yields only the leading run of jobs without
                // dependencies and stops at the first job that has any. For jobs A (none), B
                // (depends on A), C (none), it yields only A.
                return _jobs.TakeWhile(j => !j.Dependencies.Any());
            }
        }

        public DateTime CreationDateTime
        {
            get
            {
                return _creationDateTime;
            }

            protected set
            {
                _creationDateTime = value;
                OnPropertyChanged(nameof(CreationDateTime));
            }
        }

        public bool HasRunningJobs
        {
            get
            {
                return _hasRunningJobs;
            }

            set
            {
                _hasRunningJobs = value;

                OnPropertyChanged(nameof(HasRunningJobs));
            }
        }

        public int CompletedJobsCount
        {
            get
            {
                return _completedJobsCount;
            }

            set
            {
                _completedJobsCount = value;

                OnPropertyChanged(nameof(CompletedJobsCount));
            }
        }

        public TimeSpan Duration
        {
            get
            {
                // Sums job durations in ticks, so jobs of 2 s and 3 s give 5 s; an empty set gives
                // zero. The value is computed on each read.
                return TimeSpan.FromTicks(Jobs.Sum(j => j.Duration.Ticks));
            }
        }

        public JobStatus Status
        {
            get
            {
                return _status;
            }

            set
            {
                // Assigning the same value returns early, so PropertyChanged and StatusChanged
                // fire only on a real change.
                if (_status == value)
                {
                    return;
                }

                _status = value;

                OnPropertyChanged(nameof(Status));

                OnStatusChanged(_status);
            }
        }

        public string Details
        {
            get
            {
                return _details;
            }

            set
            {
                _details = value;

                OnPropertyChanged(nameof(Details));
            }
        }

        public string Details2
        {
            get
            {
                return _details2;
            }

            set
            {
                _details2 = value;

                OnPropertyChanged(nameof(Details2));
            }
        }

        public void AddJob(IJob job)
        {
            AddJobAtEnd(job);
        }

        public void InsertJobsAfter(IJob existingJob, IJob[] newJobs)
        {
            // The anchor is matched by reference and must already be in the set, or
            // InvalidOperationException is thrown.
            bool jobExists = _jobs.Any(j => j == existingJob);

            if (!jobExists)
            {
                throw new InvalidOperationException("Job not found in list");
            }

            // The anchor's successors are copied before clearing so they can be reattached after
            // the last new job. A→C with [B1, B2] inserted after A becomes A→B1→B2→C.
            IJob[] jobsToReassign = existingJob.Nexts.ToArray();
            existingJob.Nexts.Clear();

            IJob jobToAddAfter = existingJob;

            foreach (var jobToAdd in newJobs)
            {
                AddJobAfter(jobToAdd, jobToAddAfter);
                // Each inserted job becomes the anchor for the next, which keeps the given order.
                jobToAddAfter = jobToAdd;
            }

            // If newJobs is empty, jobToAddAfter is still existingJob, so the original successors
            // go back onto it.
            foreach (var job in jobsToReassign)
            {
                jobToAddAfter.Nexts.Add(job);
            }
        }

        public void RemoveJob(IJob job)
        {
            // Handlers are detached first, so the removed job no longer updates this set's
            // counters or status.
            RemoveEvents(job);

            _jobs.Remove(job);
            Application.Current.Dispatcher.Invoke(() => { _observableJobs.Remove(job); });
        }

        public void RemoveAllJobs()
        {
            // Every job is unsubscribed before clearing; otherwise the jobs would keep calling
            // this set's handlers.
            foreach (var job in _jobs)
            {
                RemoveEvents(job);
            }

            _jobs.Clear();
            Application.Current.Dispatcher.Invoke(() => { _observableJobs.Clear(); });
        }

        protected void OnStatusChanged(JobStatus status)
        {
            StatusChanged?.Invoke(this, status);
        }

        private void AssignEvents(IJob newJob)
        {
            newJob.StatusChanged += Job_StatusChanged;
            newJob.PropertyChanged += Job_PropertyChanged;
        }

        private void RemoveEvents(IJob job)
        {
            job.PropertyChanged -= Job_PropertyChanged;
            job.StatusChanged -= Job_StatusChanged;
        }

        private void AddJobAtEnd(IJob newJob)
        {
            // LastOrDefault gives null for an empty set, which AddJobAfter treats as appending
            // with no predecessor to link.
            IJob lastJob = _jobs.LastOrDefault();
            AddJobAfter(newJob, lastJob);
        }

        private void AddJobAfter(IJob newJob, IJob existingJob)
        {
            void AddJobAtPosition(IJob previousJob, IJob newJobToAdd, int position)
            {
                // A job already in the list is ignored: it gets no insert, no link and no event
                // subscription, so adding the same job twice has no effect.
                if (!_jobs.Contains(newJobToAdd))
                {
                    _jobs.Insert(position, newJobToAdd);

                    AssignNextJob(previousJob, newJobToAdd);

                    AssignEvents(newJobToAdd);

                    // The mirror is updated at the same index, so both lists keep the same order.
                    Application.Current.Dispatcher.Invoke(() => { _observableJobs.Insert(position, newJobToAdd); });
                }
            }

            void AssignNextJob(IJob previousJobToUpdate, IJob nextJob)
            {
                // A null predecessor occurs when appending to an empty set, and then there is
                // nothing to link.
                if (previousJobToUpdate != null)
                {
                    previousJobToUpdate.Nexts.Add(nextJob);
                }
            }

            // IndexOf returns -1 for a missing or null job, so the +1 gives 0, which is turned
            // into Count: append at the end. Otherwise the job goes right after the anchor, so an
            // anchor at index 2 gives position 3.
            int indexOfExistingJob = _jobs.IndexOf(existingJob) + 1;

            if (indexOfExistingJob == 0)
            {
                indexOfExistingJob = _jobs.Count;
            }

            AddJobAtPosition(existingJob, newJob, indexOfExistingJob);
        }

        private void Job_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a job's Duration change is forwarded, because the set's Duration is recomputed
            // from the jobs on each read.
            if (e.PropertyName == nameof(Duration))
            {
                OnPropertyChanged(nameof(Duration));
            }
        }

        private void Job_StatusChanged(object sender, JobStatus e)
        {
            // Counts are recomputed from all jobs on every change instead of being adjusted, and
            // CompletedWithWarning counts as completed.
            HasRunningJobs = Jobs.Any(j => j.Status == JobStatus.Running);
            CompletedJobsCount = Jobs.Count(j => j.Status == JobStatus.Completed || j.Status == JobStatus.CompletedWithWarning);
            SetStatus();
        }

        private void SetStatus()
        {
            // Once the set is Completed, CompletedWithWarning, Failed or Aborted, later job
            // changes leave its status as it is.
            if (_status != JobStatus.Ready && _status != JobStatus.Running)
            {
                return;
            }

            // Any failed or aborted job makes the set Failed, and this takes priority over running
            // jobs.
            if (Jobs.Any(j => j.Status == JobStatus.Failed || j.Status == JobStatus.Aborted))
            {
                Status = JobStatus.Failed;
            }

            else if (Jobs.Any(j => j.Status == JobStatus.Running))
            {
                Status = JobStatus.Running;
            }

            // This check is separate from the if/else above. When every job has completed, with or
            // without warning, the set ends as CompletedWithWarning if at least one job warned,
            // and as Completed otherwise.
            if (Jobs.All(j => j.Status == JobStatus.Completed || j.Status == JobStatus.CompletedWithWarning))
            {
                if (Jobs.Any(j => j.Status == JobStatus.CompletedWithWarning))
                {
                    Status = JobStatus.CompletedWithWarning;
                }
                else
                {
                    Status = JobStatus.Completed;
                }
            }
        }
    }
}
