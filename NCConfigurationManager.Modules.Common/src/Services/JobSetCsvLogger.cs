/*
 * Appends one CSV row per finished job set to a daily file in OutputDirectory, named after the
 * current UTC date. Each Log call first makes sure the directory and file exist, writing a header
 * row when the file is new. It then skips sets whose status is not terminal. Otherwise it writes
 * the date, the localized name and details, the translated status and the duration.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using NCConfigurationManager.Modules.Common.Extensions;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using CsvHelper;
using NCConfigurationManager.Modules.Localization.Services;

namespace NCConfigurationManager.Modules.Common.Services
{
    public class JobSetCsvLogger : IJobSetLogger
    {
        private readonly ILocalizationService _localizationService;
        /// <summary>
        /// Delimiter and escape are read each time a writer is created, so changing them affects
        /// the next row, not rows already written.
        /// </summary>
        public string ColumnDelimiter = ";";
        public char EscapeCharacter = '"';

        public JobSetCsvLogger(string path, ILocalizationService localizationService)
        {
            _localizationService = localizationService;
            OutputDirectory = path;
        }

        public string OutputDirectory { get; }

        private string OutputFilePath
        {
            get
            {
                DirectoryInfo logDirectory = new DirectoryInfo(OutputDirectory);
                // Recomputed on every access, so rows written after UTC midnight go to the next
                // day's file, named yyyy-MM-dd.csv. A backslash joins the directory and the name.
                return string.Format("{0}\\{1:yyyy-MM-dd}.csv", logDirectory.FullName, DateTime.UtcNow.Date);
            }
        }

        public void Log(IJobSet jobSet)
        {
            // The file is created before the status check, so even a set that is not logged can
            // create a file holding only the header.
            if (!CreateLogFile())
            {
                return;
            }

            if (jobSet.Status != JobStatus.Completed && jobSet.Status != JobStatus.CompletedWithWarning &&
                jobSet.Status != JobStatus.Failed)
            {
                // only log completed, completedWithWarning or failed job
                return;
            }

            using (CsvWriter writer = GetWriter())
            {
                // Format "u" gives a form such as 2024-03-05 14:07:09Z, a UTC time like the
                // file's date.
                writer.WriteField(jobSet.CreationDateTime.ToUniversalTime().ToString("u"));
                writer.WriteField(_localizationService.GetText(jobSet.Name));
                writer.WriteField(_localizationService.GetText(jobSet.Details));
                writer.WriteField(_localizationService.GetText(jobSet.Details2));
                writer.WriteField(jobSet.Status.GetDescriptionTranslated(_localizationService));
                // Whole minutes and seconds are written, so a 1 h 02 min 05 s duration shows as
                // 62:05.
                writer.WriteField($"{(int)jobSet.Duration.TotalMinutes:00}:{jobSet.Duration.Seconds:00}");
                writer.NextRecord();
                writer.Flush();
            }
        }

        private CsvWriter GetWriter()
        {
            // Opened in append mode with UTF-8, so each row is added to the end of the day's file;
            // callers dispose the writer in a using block.
            CsvWriter writer = new CsvWriter(new StreamWriter(OutputFilePath, true, Encoding.UTF8),
                CultureInfo.CurrentCulture);
            writer.Configuration.Delimiter = ColumnDelimiter;
            writer.Configuration.Escape = EscapeCharacter;
            return writer;
        }

        private bool CreateLogFile()
        {
            if (!Directory.Exists(OutputDirectory))
            {
                // Directory creation is outside the try below, so a failure here reaches the
                // caller instead of returning false.
                Directory.CreateDirectory(OutputDirectory);
            }

            if (File.Exists(OutputFilePath))
            {
                return true;
            }

            try
            {
                using (CsvWriter writer = GetWriter())
                {
                    writer.WriteField("Date");
                    writer.WriteField("Action");
                    writer.WriteField("Details");
                    writer.WriteField("Details2");
                    writer.WriteField("Status");
                    writer.WriteField("Duration");
                    writer.NextRecord();
                    writer.Flush();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
