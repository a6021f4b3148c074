/*
 * Contract for a batch job whose running state, device detection and operation counters can be
 * watched through property-change notifications. The job can be started synchronously or
 * asynchronously, and stopped.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    public interface IBatchJob : INotifyPropertyChanged
    {
        bool IsRunning { get; }
        bool DeviceDetected { get; }
        int IncompatibleDevices { get; }
        int DistinctDevices { get; }
        int FailedOperations { get; }
        int SucceededOperations { get; }
        int OperationsTotal { get; }
        void Start();
        Task StartAsync();
        void Stop();
    }
}
