/*
 * Contract for a service that queues job sets, logs them, and keeps an observable history of job
 * sets.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using System.Collections.ObjectModel;

namespace NCConfigurationManager.Modules.Common.Services
{
    public interface IJobService
    {
        void Enqueue(IJobSet jobSet);
        void Log(IJobSet jobSet);

        ObservableCollection<IJobSet> JobSetHistory { get; }
    }
}
