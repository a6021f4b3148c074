/*
 * Builds a two-step job set that loads a firmware file onto the programmer and then flashes it.
 * The outcome is reported through notifications. The flash job lists the load job as its
 * dependency, so it runs only after the load completes.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;
using NCConfigurationManager.Modules.Gui.Services;
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class FlashProgrammerFirmwareJobSet : JobSet
{
    private INotificationService _notificationService;

    public FlashProgrammerFirmwareJobSet(IFirmwareReflashSettings config, IApplicationState applicationState, INotificationService notificationService) : base("JobSet.FlashProgrammerFirmware")
    {
        _notificationService = notificationService;
        // The handler is subscribed in the constructor, so it sees every status change of the set.
        StatusChanged += StatusChangedCallback;

        IJob loadFirmwareJob = new LoadFirmwareOnProgrammerJob(config.FilePath, applicationState);
        IJob flashFirmwareJob = new FlashProgrammerFirmwareJob(applicationState, new List<IJob> { loadFirmwareJob });
        
        AddJob(loadFirmwareJob);
        AddJob(flashFirmwareJob);
    }
    
    private void StatusChangedCallback(object sender, JobStatus e)
    {
        // Only Completed and Failed produce a notification, and other statuses are ignored. A null
        // notification service shows nothing.
        if (e is JobStatus.Completed)
        {
            _notificationService?.ShowSuccess("Notification.FlashFirmwareSuccess");
        }
        else if (e is JobStatus.Failed)
        {
            _notificationService?.ShowError("Notification.FlashFirmwareFailed");
        }
    }
}
