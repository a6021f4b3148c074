/*
 * Batch variant of the read job set. It keeps the base read sequence and notifications, but it
 * leaves ResetDisplayedDevice empty, so a failed read in batch mode changes no displayed device
 * state.
 */
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class BatchReadRD2SParametersJobSet : AbstractReadRD2SParametersJobSet
    {
        public BatchReadRD2SParametersJobSet(
            IApplicationState applicationState,
            uint deviceUniqueId,
            INotificationService notificationService)
            : base(applicationState, deviceUniqueId, notificationService)
        {
        }

        protected override void ResetDisplayedDevice()
        {
        }
    }
}
