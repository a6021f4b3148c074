using System;

using NCConfigurationManager.Modules.Common.Extensions;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Extensions;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Models.JobsSettings;

using Serilog;

namespace NCConfigurationManager.Modules.Gui.Helpers
{
    /// <summary>
    /// This class creates jobs and add them to the current working jobSet.
    /// </summary>
    public static class JobSetCreationJobsHelper
    {
        /// <summary>
        /// Add GetInfoAddressedJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="uniqueDeviceId">The unique device identifier.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddGetInfoAddressedJob(
            this JobSet jobSet, IApplicationState applicationState, uint uniqueDeviceId,
            params IJob[] previousJob)
        {
            // The job is created with the previous jobs so that it waits for them to terminate
            // before it runs.
            IJob job = new GetInfoAddressedJob(applicationState, uniqueDeviceId, previousJob);
            return AddGetInfoJobHelper(jobSet, job);
        }

        /// <summary>
        /// Add GetInfoJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddGetInfoJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            params IJob[] previousJob)
        {
            IJob job = new GetInfoJob(applicationState, previousJob);
            return AddGetInfoJobHelper(jobSet, job);
        }

        private static IJob[] AddGetInfoJobHelper(JobSet jobSet, IJob job)
        {
            // The local function references itself so that it can be passed to the handler and
            // unsubscribed once the job reaches a final status; a lambda stored in a variable
            // could not name itself here.
            void statusChangedHandler(object s, JobStatus e) => UpdateJobSetWhenDeviceJobStatusChanged(s, e, statusChangedHandler);
            // Subscribe before AddJob so that no status change raised after the job is queued is
            // missed.
            job.StatusChanged += statusChangedHandler;
            jobSet.AddJob(job);
            // Returning the new job lets the caller chain it as the previous job of the next step.
            return new[] { job };
        }

        /// <summary>
        /// Add ScanRD2SDevicesJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="nearbyDevices">Collection of nearby devices.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddScanJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            INearbyDevices nearbyDevices,
            params IJob[] previousJob)
        {
            IJob job = new ScanRD2SDevicesJob(
                applicationState,
                nearbyDevices,
                previousJob);
            jobSet.AddJob(job);
            return new[] { job };
        }

        /// <summary>
        /// Add ReadRD2SParametersJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="deviceUniqueId">The unique device identifier.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddReadJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            uint deviceUniqueId,
            params IJob[] previousJob)
        {
            // The description is taken from the application state at the moment the job is queued,
            // not when the job runs.
            jobSet.SetDeviceDescription(applicationState);

            IJob job = new ReadRD2SParametersJob(
                applicationState,
                deviceUniqueId,
                previousJob);

            jobSet.AddJob(job);
            return new[] { job };
        }

        /// <summary>
        /// Add ResetRD2SParametersJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddResetJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            params IJob[] previousJob)
        {
            jobSet.SetDeviceDescription(applicationState);

            IJob job = new ResetRD2SParametersJob(
                applicationState,
                previousJob);

            jobSet.AddJob(job);
            return new[] { job };
        }

        /// <summary>
        /// Add LoadFirmwareOnProgrammerJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="config">Firmware reflash programmer settings.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddLoadFirmwareOnProgrammerJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            IFirmwareReflashSettings config,
            params IJob[] previousJob)
        {
            IJob job = new LoadFirmwareOnProgrammerJob(config.FilePath, applicationState, previousJob);
            jobSet.AddJob(job);
            return new[] { job };
        }

        /// <summary>
        /// Add FlashRD2SFirmwareJob job to the JobSet.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="config">Firmware reflash device settings.</param>
        /// <param name="deviceUniqueId">The unique device identifier.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>Job(s) added to the JobSet.</returns>
        public static IJob[] AddFlashRD2SFirmwareJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            uint deviceUniqueId,
            IFirmwareReflashDeviceSettings config,
            params IJob[] previousJob)
        {
            jobSet.SetDeviceDescription(applicationState);

            // Order of the chain: flash, then optionally write default parameters, then the
            // relogin step; each step receives the jobs returned by the previous one.
            FlashRD2SFirmwareJob job = FlashRD2SFirmwareJob(previousJob);
            IJob[] jobBeforeWrite = CoupleWriteInJobSetWhenNotKeepUserSettings(new IJob[] { job });

            jobBeforeWrite = CoupleReloginInJobSetWhenDeviceIsOneKeyConfigurator(jobBeforeWrite);

            return jobBeforeWrite;

            FlashRD2SFirmwareJob FlashRD2SFirmwareJob(IJob[] jobBeforeReflash)
            {
                FlashRD2SFirmwareJob flashJob = new FlashRD2SFirmwareJob(config, applicationState, deviceUniqueId, jobBeforeReflash);
                // When the programmer reports the firmware is missing, a load job and a second
                // flash job are inserted directly after this flash job, so the retry runs before
                // any job queued later.
                flashJob.OnFirmwareNotLoadedInPr80 += (sender, e) =>
                {
                    // The load job waits for the failed flash job, and the new flash job waits for
                    // the load job.
                    IJob loadJob = new LoadFirmwareOnProgrammerJob(config.FilePath, applicationState, flashJob, forceUpload: true);
                    IJob newFlashJob = new FlashRD2SFirmwareJob(config, applicationState, deviceUniqueId, loadJob);

                    IJob[] newJobsAfterFlash = { loadJob, newFlashJob };

                    jobSet.InsertJobsAfter(flashJob, newJobsAfterFlash);
                };

                jobSet.AddJob(flashJob);
                return flashJob;
            }

            IJob[] CoupleReloginInJobSetWhenDeviceIsOneKeyConfigurator(IJob[] jobsBeforeWrite)
            {
                // Returns its input unchanged, so the write or flash jobs stay the last ones in
                // the chain.
                return jobsBeforeWrite;
            }

            IJob[] CoupleWriteInJobSetWhenNotKeepUserSettings(IJob[] jobsBeforeWrite)
            {
                // With user settings kept, no write job is queued and the flash job is returned as
                // the last step.
                if (config.KeepUserSettings)
                {
                    return jobsBeforeWrite;
                }

                // Runs after the flash job so that the defaults are written to the reflashed
                // device.
                IJob job = new WriteDefaultProductRD2SParametersDifferentFromDefaultJob(applicationState, deviceUniqueId, jobsBeforeWrite);
                jobSet.AddJob(job);
                return new[] { job };
            }
        }

        /// <summary>
        /// Authentication step of the JobSet; no job is added and the previous jobs are returned.
        /// </summary>
        /// <param name="jobSet">JobSet container.</param>
        /// <param name="applicationState">Application status cannot be null.</param>
        /// <param name="deviceUniqueId">The unique device identifier.</param>
        /// <param name="previousJob">Jobs that need terminating before adding this job.</param>
        /// <returns>The previous job(s).</returns>
        public static IJob[] AddAuthenticationJob(
            this JobSet jobSet,
            IApplicationState applicationState,
            uint deviceUniqueId,
            params IJob[] previousJob)
        {
            // Adds nothing; returning the previous jobs lets callers keep chaining as if a step
            // had been added.
            return previousJob;
        }

        private static void UpdateJobSetWhenDeviceJobStatusChanged(
            object s,
            JobStatus e,
            EventHandler<JobStatus> eventHandler)
        {
            // Only JobBase senders are handled; for any other sender the handler stays subscribed.
            if (s is JobBase job)
            {
                switch (e)
                {
                    // These four statuses are final, so the handler is removed to release the job;
                    // Ready and Running keep it attached.
                    case JobStatus.Completed:
                    case JobStatus.CompletedWithWarning:
                    case JobStatus.Aborted:
                    case JobStatus.Failed:
                        job.StatusChanged -= eventHandler;
                        break;
                }
            }
        }
    }
}
