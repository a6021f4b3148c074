/*
 * Contract for a named, observable group of jobs with an overall status and duration. Jobs can be
 * added at the end, inserted after an existing job, or removed, and the set raises StatusChanged
 * when its overall status moves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Common.Models.Jobs
{
    public interface IJobSet : INotifyPropertyChanged
    {
        event EventHandler<JobStatus> StatusChanged;

        string Name { get; }

        ObservableCollection<IJob> Jobs { get; }

        IEnumerable<IJob> JobsWithoutDependencies { get; }

        DateTime CreationDateTime { get; }

        TimeSpan Duration { get; }

        JobStatus Status { get; }

        string Details { get; set; }
        string Details2 { get; set; }

        void AddJob(IJob job);

        void InsertJobsAfter(IJob existingJob, IJob[] newJobs);

        void RemoveJob(IJob job);
    }
}
