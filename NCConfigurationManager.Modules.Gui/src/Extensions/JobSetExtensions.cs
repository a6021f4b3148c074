using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models;

namespace NCConfigurationManager.Modules.Gui.Extensions
{
    /// <summary>
    /// Extensions of the <see cref="JobSet"/> class.
    /// </summary>
    public static class JobSetExtensions
    {
        /// <summary>
        /// Sets the device description for the specified <paramref name="jobSet"/> using the specified <paramref name="applicationState"/>.
        /// </summary>
        /// <param name="jobSet">Not empty job set.</param>
        /// <param name="applicationState">Not empty displayed device information.</param>
        public static void SetDeviceDescription(this JobSet jobSet, IDisplayedDeviceInformation applicationState)
        {
            // Overwrites any earlier details, so the last job added decides the text shown for the
            // job set.
            jobSet.Details = applicationState.GetDeviceDescription();
        }
    }
}
