/*
 * Runs jobs one at a time on a Dataflow ActionBlock and keeps a newest-first history of job sets.
 * Enqueue subscribes to a set's status changes, posts the jobs that have no dependencies, and
 * records the set. Every later status change is passed to the optional IJobSetLogger.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks.Dataflow;
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Common.Services
{
    public class JobService : IJobService
    {
        private readonly ActionBlock<IJob> _jobs;
        private readonly IJobSetLogger _logger;

        public JobService(IJobSetLogger logger)
        {
            _logger = logger;
            // A parallelism of 1 makes jobs run one after another in the order they were posted,
            // across all sets.
            ExecutionDataflowBlockOptions option = new ExecutionDataflowBlockOptions { MaxDegreeOfParallelism = 1 };

            _jobs = new ActionBlock<IJob>(job =>
            {
                Thread.Sleep(10); // pauses 10 ms before starting, because of some blocking issue with some modules (explorer for example)
                try
                {
                    job.Execute();
                }
                catch (Exception)
                {
                    // empty catch to avoid blocking queue if an error occured
                }
            }, option);
            JobSetHistory = new ObservableCollection<IJobSet>();
        }

        public ObservableCollection<IJobSet> JobSetHistory { get; }

        public void Enqueue(IJobSet jobSet)
        {
            if (jobSet == null)
            {
                return;
            }

            // The status handler is attached before posting, so a set that ends at once is still
            // logged.
            jobSet.StatusChanged += JobSet_StatusChanged;

            foreach (IJob job in jobSet.JobsWithoutDependencies)
            {
                // Post only queues the job; execution happens later inside the block.
                _jobs.Post(job);
            }

            Log(jobSet);
        }

        public void Log(IJobSet jobSet)
        {
            if (jobSet == null)
            {
                return;
            }

            // Index 0 keeps the most recent set first.
            JobSetHistory.Insert(0, jobSet);
        }

        private void JobSet_StatusChanged(object sender, JobStatus e)
        {
            if (!(sender is IJobSet jobset))
            {
                return;
            }

            // On a terminal status the handler removes itself, so that change is the last one this
            // service forwards for the set. Earlier, non-terminal changes are forwarded too and
            // left to the logger to filter.
            if (jobset.Status == JobStatus.Completed || jobset.Status == JobStatus.CompletedWithWarning ||
                jobset.Status == JobStatus.Failed)
            {
                jobset.StatusChanged -= JobSet_StatusChanged;
            }

            _logger?.Log(jobset);
        }
    }
}
