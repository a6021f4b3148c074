/*
 * Asks the supplied delegate for a file path once, during construction. A null path marks the job
 * set Aborted. Otherwise Details shows the file name without its directory.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;
using System;
using System.IO;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractFileSelectionJobSet : JobSet
    {
        protected AbstractFileSelectionJobSet(string translationKey,
             Func<string> getFileNameMethod)
            : base(translationKey)
        {
            // This runs in the base constructor, before any derived constructor body, so derived
            // classes can already test HasValidFile in their own constructors.
            SelectedFilePath = getFileNameMethod();

            if (HasValidFile)
            {
                Details = Path.GetFileName(SelectedFilePath);
            }
            else
            {
                Status = JobStatus.Aborted;
            }
        }

        public string SelectedFilePath { get; private set; }

        /// <summary>
        /// Only null counts as invalid. An empty string would still be treated as a selected file.
        /// </summary>
        public bool HasValidFile => SelectedFilePath != null;

        public string FileName => HasValidFile ? Path.GetFileName(SelectedFilePath) : string.Empty;
    }
}
