/*
 * Asks the user for a save file through the base class and queues one ExportRD2SParametersJob for
 * that path only if a valid file was chosen; otherwise the set holds no jobs. Completion and
 * failure of the set are reported through the notification service.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.ParametersImportExport;
using NCConfigurationManager.Modules.Gui.Constants;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public class ExportRD2SParametersJobSet : AbstractSaveFileSelectionJobSet
    {
        private readonly INotificationService _notificationService;

        public ExportRD2SParametersJobSet(IApplicationState applicationState, IExportImportService exportImportService, INotificationService notificationService, IFileNameWindowSelection filenameWindowSelection) :
            base("JobSet.ExportRD2SParameters", filenameWindowSelection, ParametersFileConstants.FileSelectorFilter)
            
        {
            _notificationService = notificationService;            
            
            // The handler is attached in the constructor, so every later status change of the set
            // reaches it.
            StatusChanged += StatusChangedCallback;

            if (HasValidFile)
            {
                AddExportJob(applicationState, exportImportService, SelectedFilePath);
            }
        }

        /// <summary>
        /// Only Completed and Failed produce a notification and other statuses are ignored; a null
        /// notification service silently skips both.
        /// </summary>
        private void StatusChangedCallback(object sender, JobStatus e)
        {
            switch (e)
            {
                case JobStatus.Completed:
                    _notificationService?.ShowSuccess("Notification.ExportSuccess");
                    break;

                case JobStatus.Failed:
                    _notificationService?.ShowError("Notification.ExportFail");
                    break;
            }
        }

        private void AddExportJob(IApplicationState applicationState, IExportImportService exportImportService, string filePath)
        {

            IJob exportRD2SParametersJob = new ExportRD2SParametersJob(applicationState, exportImportService, filePath);

            AddJob(exportRD2SParametersJob);
        }
    }
}
