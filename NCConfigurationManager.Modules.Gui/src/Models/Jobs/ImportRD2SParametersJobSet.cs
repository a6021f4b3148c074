/*
 * Asks the user for a file to open and queues one ImportRD2SParametersJob for it only if a valid
 * file was chosen. The job's warning event stores the message in Details and clears
 * HasCompletedWithoutWarning. The status handler later reads that flag to choose between a success
 * and a warning notification.
 */
using NCConfigurationManager.Modules.Gui.Constants;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ImportRD2SParametersJobSet : AbstractOpenFileSelectionJobSet
    {
        private readonly INotificationService _notificationService;
        /// <summary>
        /// Starts true and is only ever set to false, so a single warning during the import is
        /// enough to mark the whole set as completed with warning.
        /// </summary>
        private bool HasCompletedWithoutWarning { get; set; } = true;

        public ImportRD2SParametersJobSet(IApplicationState applicationState, Common.ParametersImportExport.IExportImportService exportImportService, INotificationService notificationService, IFileNameWindowSelection filenameWindowSelection)
            : base("JobSet.ImportRD2SParameters", filenameWindowSelection, ParametersFileConstants.FileSelectorFilter)
        {
            _notificationService = notificationService;

            StatusChanged += StatusChangedCallback;

            if (HasValidFile)
            {
                AddImportJob(applicationState, exportImportService, SelectedFilePath);
            }
        }

        private void AddImportJob(IApplicationState applicationState, Common.ParametersImportExport.IExportImportService exportImportService, string filePath)
        {

            // Earlier warning information on the shared state is cleared before the new import job
            // is created.
            applicationState.WarningInformations = null;
            var importRD2SParametersJob = new ImportRD2SParametersJob(applicationState, exportImportService, filePath);

            
            AddJob(importRD2SParametersJob);

            // Each warning raised by the job overwrites Details, so only the last warning message
            // is kept.
            importRD2SParametersJob.OnHasWarningMessage += (sender,e) => {
                Details = e;
                HasCompletedWithoutWarning = false;
                };
        }


        /// <summary>
        /// Failed shows an error notification; statuses other than Completed and Failed are
        /// ignored.
        /// </summary>
        private void StatusChangedCallback(object sender, Common.Models.Jobs.JobStatus e)
        {
            switch (e)
            {
                case Common.Models.Jobs.JobStatus.Completed:
                    // A completed import that raised a warning gets a warning notification and is
                    // then reported as CompletedWithWarning rather than Completed.
                    if (HasCompletedWithoutWarning)
                    {
                        _notificationService?.ShowSuccess("Notification.ImportSuccess");
                    }
                    else
                    {
                        _notificationService?.ShowWarning("Notification.ImportWarningSuccesss");
                        Status = Common.Models.Jobs.JobStatus.CompletedWithWarning;
                    }
                    break;

                case Common.Models.Jobs.JobStatus.Failed:
                    _notificationService?.ShowError("Notification.ImportFail");
                    break;
            }
        }
    }
}
