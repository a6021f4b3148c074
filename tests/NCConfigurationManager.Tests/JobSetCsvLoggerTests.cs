using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Common.Services;
using NCConfigurationManager.Modules.Gui.Properties;
using NCConfigurationManager.Modules.Localization.Services;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class JobSetCsvLoggerTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a new folder under the temp path, and the N format leaves only
        /// hex digits of the GUID in its name.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "nccm-csv-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The job set as the logger reads it (JobSet itself needs WPF's dispatcher).
        /// </summary>
        private sealed class LoggedJobSet : IJobSet
        {
            /// <summary>
            /// Both events drop their handlers, so nothing the logger subscribes to them is ever
            /// called.
            /// </summary>
            public event EventHandler<JobStatus> StatusChanged { add { } remove { } }
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
            public string Name { get; set; }
            public ObservableCollection<IJob> Jobs { get; } = new ObservableCollection<IJob>();
            public IEnumerable<IJob> JobsWithoutDependencies => Jobs;
            public DateTime CreationDateTime { get; set; }
            public TimeSpan Duration { get; set; }
            public JobStatus Status { get; set; }
            public string Details { get; set; }
            public string Details2 { get; set; }
            public void AddJob(IJob job) => Jobs.Add(job);
            public void InsertJobsAfter(IJob existingJob, IJob[] newJobs) => throw new NotSupportedException();
            public void RemoveJob(IJob job) => Jobs.Remove(job);
        }

        public void Dispose()
        {
            // The logger joins folder and file name with a backslash, which is part of the name here.
            File.Delete(DayFile);
        }

        /// <summary>
        /// The file name comes from today's UTC date, not from the set's CreationDateTime.
        /// </summary>
        private string DayFile => $"{new DirectoryInfo(_directory).FullName}\\{DateTime.UtcNow.Date:yyyy-MM-dd}.csv";

        [Fact]
        public void EndedSetIsOneRowOfTheDayFile()
        {
            var localization = new LocalizationService { CurrentCulture = CultureInfo.GetCultureInfo("en") };
            localization.AddResources(Resources.ResourceManager);
            var logger = new JobSetCsvLogger(_directory, localization);
            var created = new DateTime(2024, 3, 5, 14, 7, 9, DateTimeKind.Utc);

            // The set is logged first while Running and then as Completed, yet the file holds only
            // the header and one row, so a running set adds no row.
            logger.Log(new LoggedJobSet { Name = "JobSet.ScanRD2SDevices", Status = JobStatus.Running, CreationDateTime = created });
            logger.Log(new LoggedJobSet { Name = "JobSet.ScanRD2SDevices", Details = "COM3", Status = JobStatus.Completed, CreationDateTime = created, Duration = TimeSpan.FromSeconds(65) });

            // The row holds the creation time to the second with a trailing Z, the localized
            // action name, the Details, an empty Details2 and the status. The 65 seconds of
            // Duration appear as 01:05.
            Assert.Equal(new[]
            {
                "Date;Action;Details;Details2;Status;Duration",
                "2024-03-05 14:07:09Z;Scan R/D+/S+ devices;COM3;;Completed;01:05"
            }, File.ReadAllLines(DayFile));
        }
    }
}
