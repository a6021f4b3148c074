/*
 * Defines the job status values, each tagged with a description key that GetDescriptionTranslated
 * can localize, and the contract for a job. A job lists the jobs it waits on in Dependencies and
 * the jobs that follow it in Nexts. It reports status and progress through events and runs when
 * Execute is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace NCConfigurationManager.Modules.Common.Models.Jobs
{
    public enum JobStatus
    {
        [Description("JobStatus.Ready")]
        Ready,
        [Description("JobStatus.Running")]
        Running,
        [Description("JobStatus.Completed")]
        Completed,
        [Description("JobStatus.Failed")]
        Failed,
        [Description("JobStatus.Aborted")]
        Aborted,
        [Description("JobStatus.CompletedWithWarning")]
        CompletedWithWarning
    }

    public interface IJob : INotifyPropertyChanged
    {
        event EventHandler<JobStatus> StatusChanged;

        event EventHandler<double> ProgressChanged;

        bool DependenciesCompleted { get; }

        IReadOnlyList<IJob> Dependencies { get; }

        /// <summary>
        /// Mutable because JobSet appends to and rewires successor lists when jobs are added or
        /// inserted.
        /// </summary>
        IList<IJob> Nexts { get; }

        JobStatus Status { get; }

        double Progress { get; }

        DateTime CreationDateTime { get; }

        DateTime? ExecutionStartDateTime { get; }

        TimeSpan Duration { get; }

        string Name { get; }

        string Details { get; set; }

        void Execute();
    }
}
