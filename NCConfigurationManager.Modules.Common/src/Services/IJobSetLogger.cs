/*
 * Contract for a component that records a given job set.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;

namespace NCConfigurationManager.Modules.Common.Services
{
    public interface IJobSetLogger
    {
        void Log(IJobSet jobSet);
    }
}
