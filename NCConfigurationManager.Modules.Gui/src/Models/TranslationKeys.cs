/*
 * Collects the text keys the GUI module uses, each one a dotted string grouped by prefix: buttons,
 * status texts, jobs and job sets, batch and mode toggles, job outcomes, message boxes,
 * notifications, validation errors and enum labels. Because the keys are const, each value is
 * copied into every assembly that uses it at compile time, so a changed value only takes effect
 * there after those assemblies are rebuilt. Renaming a constant leaves its value alone, while
 * editing a value changes every place that uses it.
 */
using System;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public static class TranslationKeys
    {
        /// <summary>
        /// Generic keys: button captions, and the parameter id and value captions.
        /// </summary>
        public const string ButtonApply = "Button.Apply";
        public const string ButtonClose = "Button.Close";
        public const string ParameterId = "Parameter.Id";
        public const string ParameterValue = "Parameter.Value";

        /// <summary>
        /// Caption key for a batch job's type; the label for each individual type is under the
        /// BatchType prefix further down.
        /// </summary>
        public const string BatchType = "Batch.Type";

        public const string AboutWindowCopyrightArgYear = "AboutMainView.CopyrightArgYear";
        public const string AboutWindowVersionArg = "AboutMainView.VersionArg";

        /// <summary>
        /// Status texts in alphabetical order by name. They cover connecting to and refreshing COM
        /// ports, entering and exiting RD mode, flashing and loading firmware, getting info,
        /// reading, writing and Ready.
        /// </summary>
        public const string ApplicationStatusConnectingToComPort = "ApplicationStatus.ConnectingToComPort";
        public const string ApplicationStatusEnteringRDMode = "ApplicationStatus.EnteringRDMode";
        public const string ApplicationStatusExitingRDMode = "ApplicationStatus.ExitingRDMode";
        public const string ApplicationStatusFlashingFirmware = "ApplicationStatus.FlashingFirmware";
        public const string ApplicationStatusGettingDeviceInfo = "ApplicationStatus.GettingDeviceInfo";
        public const string ApplicationStatusLoadingFirmwareOnProgrammer = "ApplicationStatus.LoadingFirmwareOnProgrammer";
        public const string ApplicationStatusReadingDeviceData = "ApplicationStatus.ReadingDeviceData";
        public const string ApplicationStatusReady = "ApplicationStatus.Ready";
        public const string ApplicationStatusRefreshingComPorts = "ApplicationStatus.RefreshingComPorts";
        public const string ApplicationStatusWritingDeviceData = "ApplicationStatus.WritingDeviceData";

        /// <summary>
        /// Texts under the Cmi.Supervision prefix: a description, the CMI read against the CMI in
        /// the software, and advice for when parameters are missing in the software or seem to have
        /// no impact.
        /// </summary>
        public const string CmiSupervisionCmiRead = "Cmi.Supervision.CmiRead";
        public const string CmiSupervisionCmiInSoftware = "Cmi.Supervision.CmiInSoftware";
        public const string CmiSupervisionDescription = "Cmi.Supervision.Description";
        public const string CmiSupervisionPleaseUpdateDeviceOrSoftwareToLatest = "Cmi.Supervision.PleaseUpdateDeviceOrSoftwareToLatest";
        public const string CmiSupervisionParametersMissingInSoftware = "Cmi.Supervision.ParametersMissingInSoftware";
        public const string CmiSupervisionSeemsHaveNoImpact = "Cmi.Supervision.SeemsHaveNoImpact";

        /// <summary>
        /// Error texts for a changed or disconnected device, for file access and existence
        /// problems, for incompatible or corrupted firmware files, and for failed writes.
        /// </summary>
        public const string ErrorDeviceChanged = "Error.DeviceChanged";
        public const string ErrorDeviceNotConnected = "Error.DeviceNotConnected";
        public const string ErrorFileAccessDenied = "Error.FileAccessDenied";
        public const string ErrorFileDoesNotExist = "Error.FileDoesNotExist";
        public const string ErrorIncompatibleFirmwareFile = "Error.IncompatibleFirmwareFile";
        public const string ErrorInvalidOrCorruptedFirmwareFile = "Error.InvalidOrCorruptedFirmwareFile";
        public const string ErrorWriteFailed = "Error.WriteFailed";

        /// <summary>
        /// Label and hint for the view action among the export and import actions.
        /// </summary>
        public const string ExportImportActionsViewHint = "ExportImportActions.View.Hint";
        public const string ExportImportActionsViewLabel = "ExportImportActions.View.Label";

        /// <summary>
        /// Names of single jobs. The JobSet keys further down reuse the same action names under a
        /// JobSet prefix, so a job and its set share a suffix: for example, Job.ReadRD2SParameters
        /// and JobSet.ReadRD2SParameters.
        /// </summary>
        public const string JobAuthEnd = "Job.AuthEnd";
        public const string JobAuthStart = "Job.AuthStart";
        public const string JobConnectProgrammer = "Job.ConnectProgrammer";
        public const string JobDisconnectProgrammer = "Job.DisconnectProgrammer";
        public const string JobExportRD2SParameters = "Job.ExportRD2SParameters";
        public const string JobImportRD2SParameters = "Job.ImportRD2SParameters";
        /// <summary>
        /// These three keys extend the import key with a product-type mismatch message and the
        /// product types taken from the file and from the device.
        /// </summary>
        public const string JobImportRD2SParametersMismatchProductType = "Job.ImportRD2SParameters.MismatchProductType";
        public const string JobImportRD2SParametersFileProductType = "Job.ImportRD2SParameters.FileProductType";
        public const string JobImportRD2SParametersDeviceProductType = "Job.ImportRD2SParameters.DeviceProductType";
        public const string JobFlashProgrammerFirmware = "Job.FlashProgrammerFirmware";
        public const string JobFlashRD2SFirmware = "Job.FlashRD2SFirmware";
        public const string JobGetInfo = "Job.GetInfo";
        public const string JobLoadFirmwareOnProgrammer= "Job.LoadFirmwareOnProgrammer";
        public const string JobReadRD2SParameters = "Job.ReadRD2SParameters";
        public const string JobResetRD2SParameters = "Job.ResetRD2SParameters";
        public const string JobScanRD2SDevices = "Job.ScanRD2SDevices";
        public const string JobSendCommand = "Job.SendCommand";
        public const string JobSetApplicationMode = "Job.SetApplicationMode";

        /// <summary>
        /// Job set names that mirror the single-job names above; JobSetNoDeviceInformation is the
        /// one entry in this group that names no action.
        /// </summary>
        public const string JobSetConnectProgrammer = "JobSet.ConnectProgrammer";
        public const string JobSetDisconnectProgrammer = "JobSet.DisconnectProgrammer";
        public const string JobSetExportRD2SParameters = "JobSet.ExportRD2SParameters";
        public const string JobSetFlashProgrammerFirmware = "JobSet.FlashProgrammerFirmware";
        public const string JobSetFlashRD2SFirmware = "JobSet.FlashRD2SFirmware";
        public const string JobSetImportRD2SParameters = "JobSet.ImportRD2SParameters";
        public const string JobSetViewD2SParameters = "JobSet.ViewRD2SParameters";
        public const string JobSetNoDeviceInformation = "JobSet.NoDeviceInformation";
        public const string JobSetReadRD2SParameters = "JobSet.ReadRD2SParameters";
        public const string JobSetResetRD2SParameters = "JobSet.ResetRD2SParameters";
        public const string JobSetScanRD2SDevices = "JobSet.ScanRD2SDevices";
        public const string JobSetSendCommand = "JobSet.SendCommand";
        public const string JobSetSetApplicationMode = "JobSet.SetApplicationMode";

        /// <summary>
        /// Batch keys for start and stop, plus the batch and double-check toggles. Each toggle has
        /// a base key, with Disable and Enable variants nested under it by one extra dotted
        /// segment, as in JobSet.ToggleBatchMode.Enable.
        /// </summary>
        public const string JobSetStartBatchJob = "JobSet.StartBatchJob";
        public const string JobSetStopBatchJob = "JobSet.StopBatchJob";
        public const string JobSetToggleBatchMode = "JobSet.ToggleBatchMode";
        public const string JobSetToggleBatchModeDisable = "JobSet.ToggleBatchMode.Disable";
        public const string JobSetToggleBatchModeEnable = "JobSet.ToggleBatchMode.Enable";
        public const string JobSetToggleBatchDoubleCheckMode = "JobSet.ToggleBatchDoubleCheckMode";
        public const string JobSetToggleBatchDoubleCheckModeDisable = "JobSet.ToggleBatchDoubleCheckMode.Disable";
        public const string JobSetToggleBatchDoubleCheckModeEnable = "JobSet.ToggleBatchDoubleCheckMode.Enable";
        /// <summary>
        /// One new-batch-job key for each BatchType member: read, reflash and write.
        /// </summary>
        public const string JobSetToggleBatchModeNewReadBatchJob = "JobSet.ToggleBatchMode.NewReadBatchJob";
        public const string JobSetToggleBatchModeNewReflashBatchJob = "JobSet.ToggleBatchMode.NewReflashBatchJob";
        public const string JobSetToggleBatchModeNewWriteBatchJob = "JobSet.ToggleBatchMode.NewWriteBatchJob";

        /// <summary>
        /// The parameter-number mode toggle follows the same base, Disable and Enable pattern as
        /// the batch toggles; it is followed by the view and write job sets.
        /// </summary>
        public const string JobSetToggleParameterNumberMode = "JobSet.ToggleParameterNumberMode";
        public const string JobSetToggleParameterNumberModeDisable = "JobSet.ToggleParameterNumberMode.Disable";
        public const string JobSetToggleParameterNumberModeEnable = "JobSet.ToggleParameterNumberMode.Enable";
        public const string JobSetViewRD2SParameters = "JobSet.ViewRD2SParameters";
        public const string JobSetWriteRD2SParameters = "JobSet.WriteRD2SParameters";
        public const string JobSetWriteRD2SParametersHaveUnsupportedParameter = "Job.WriteRD2SParameters.Success.WithUnsupportedParameter";
        public const string JobStartBatchJob = "Job.StartBatchJob";
        public const string JobStopBatchJob = "Job.StopBatchJob";

        /// <summary>
        /// Job status texts: ready and running, plus the outcomes completed, completed with
        /// warning, failed and aborted.
        /// </summary>
        public const string JobStatusReady = "JobStatus.Ready";
        public const string JobStatusAborted = "JobStatus.Aborted";
        public const string JobStatusCompleted = "JobStatus.Completed";
        public const string JobStatusCompletedWithWarning = "JobStatus.CompletedWithWarning";
        public const string JobStatusFailed = "JobStatus.Failed";
        public const string JobStatusRunning = "JobStatus.Running";

        /// <summary>
        /// Single-job counterparts of the toggles above, then the write jobs, including deep sleep
        /// mode for compatible products and default product parameters that differ from the
        /// default.
        /// </summary>
        public const string JobToggleBatchMode = "Job.ToggleBatchMode";
        public const string JobToggleBatchDoubleCheckMode = "Job.ToggleBatchDoubleCheckMode";
        public const string JobToggleParameterNumberMode = "Job.ToggleParameterNumberMode";
        public const string JobWriteDeepSleepModeForCompatibleProducts = "Job.WriteDeepSleepModeForCompatibleProducts";
        public const string JobWriteDefaultProductRD2SParametersDifferentFromDefault = "Job.WriteDefaultProductRD2SParametersDifferentFromDefault";
        public const string JobWriteRD2SParameters = "Job.WriteRD2SParameters";

        /// <summary>
        /// Message box texts: a confirmation that the detected device is correct, and a title and
        /// text for an incompatible device.
        /// </summary>
        public const string MessageBoxIsDeviceCorrectTextArg = "Messagebox.IsDeviceCorrectText";
        public const string MessageBoxIsDeviceCorrectTitle = "Messagebox.IsDeviceCorrectTitle";
        public const string MessageboxIsNotcompatibleDeviceTitle = "Messagebox.IsNotcompatibleDevice.Title";
        public const string MessageboxIsNotcompatibleDeviceText = "Messagebox.IsNotcompatibleDevice.Text";

        /// <summary>
        /// Menu bar entry for viewing parameters.
        /// </summary>
        public const string MenuBarParametersView = "MenuBar.Parameters.View";

        /// <summary>
        /// Generic error, information, success and warning texts, then per-action success, warning
        /// and failure texts for firmware flashing, export, import, loading firmware on the
        /// programmer, read, reset, scan and write.
        /// </summary>
        public const string NotificationError = "Notification.Error";
        public const string NotificationFlashFirmwareFailed = "Notification.FlashFirmwareFailed";
        public const string NotificationFlashFirmwareSuccess = "Notification.FlashFirmwareSuccess";
        public const string NotificationExportSuccess = "Notification.ExportSuccess";
        public const string NotificationExportFail = "Notification.ExportFail";
        public const string NotificationImportSuccess = "Notification.ImportSuccess";
        public const string NotificationImportWarningSuccess = "Notification.ImportWarningSuccesss";
        public const string NotificationImportFail = "Notification.ImportFail";
        public const string NotificationInformation = "Notification.Information";
        public const string NotificationLoadFirmwareOnProgrammerFailed = "Notification.LoadFirmwareOnProgrammerFailed";
        public const string NotificationLoadFirmwareOnProgrammerSuccess = "Notification.LoadFirmwareOnProgrammerSuccess";
      
        public const string NotificationReadFail = "Notification.ReadFail";
        public const string NotificationReadSuccess = "Notification.ReadSuccess";
        public const string NotificationResetFail = "Notification.ResetFail";
        public const string NotificationResetSuccess = "Notification.ResetSuccess";
        public const string NotificationScanFail = "Notification.ScanFail";
        public const string NotificationSuccess = "Notification.Success";
        public const string NotificationWarning = "Notification.Warning";
        public const string NotificationWriteFail = "Notification.WriteFail";
        public const string NotificationWriteSuccess = "Notification.WriteSuccess";
        public const string NotificationWriteSuccessWithWarning = "Notification.WriteSuccess.WithWarning";

        /// <summary>
        /// Programmer selector captions for connect and disconnect, each with its hint.
        /// </summary>
        public const string ProgrammerSelectorConnect = "ProgrammerSelector.Connect";
        public const string ProgrammerSelectorDisconnect = "ProgrammerSelector.Disconnect";
        public const string ProgrammerSelectorConnectHint = "ProgrammerSelector.Connect.Hint";
        public const string ProgrammerSelectorDisconnectHint = "ProgrammerSelector.Disconnect.Hint";

        /// <summary>
        /// Warning text for an incompatible device.
        /// </summary>
        public const string WarningIncompatibleDevice = "Warning.IncompatibleDevice";

        /// <summary>
        /// Parameter input validation texts for a value above the maximum, a value below the
        /// minimum, or a wrong format.
        /// </summary>
        public const string ParametersInvalidInputMaxValueConstraint = "Parameters.InvalidInput.MaxValue.Constraint";
        public const string ParametersInvalidInputMinValueConstraint = "Parameters.InvalidInput.MinValue.Constraint";
        public const string ParametersInvalidInputFormatConstraint = "Parameters.InvalidInput.Format.Constraint";

        /// <summary>
        /// Labels for each BatchType member. The enum itself carries no link to these keys, so
        /// adding a member also needs a matching key here.
        /// </summary>
        public const string BatchTypeRead = "BatchType.Read";
        public const string BatchTypeReflash = "BatchType.Reflash";
        public const string BatchTypeWrite = "BatchType.Write";

        public const string UndefinedKey = "Undefined.Key";

        /// <summary>
        /// Labels for each FirmwareFlashType member, Programmer and Device, matched to the enum by
        /// hand in the same way as the BatchType labels.
        /// </summary>
        public const string FirmwareFlashTypeProgrammer = "FirmwareFlashType.Programmer";
        public const string FirmwareFlashTypeDevice = "FirmwareFlashType.Device";

        /// <summary>
        /// Battery caption for the RD2S data view.
        /// </summary>
        public const string RD2SDataViewBattery = "RD2SDataView.Battery";
    }
}
