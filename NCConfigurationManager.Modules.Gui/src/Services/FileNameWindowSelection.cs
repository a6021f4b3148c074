/*
 * Shows WPF save and open file dialogs and returns the chosen path. It also remembers the folder
 * of each chosen file in the shared import/export setting. Both public methods start the dialog in
 * the given directory, or, when that is null or empty, in the remembered folder or the user's
 * documents folder. One shared helper shows the dialog and stores the folder.
 */
using Microsoft.Win32;
using NCConfigurationManager.Modules.Gui.Models;
using System;
using System.IO;

namespace NCConfigurationManager.Modules.Gui.Services
{
    public class FileNameWindowSelection : IFileNameWindowSelection
    {
        private IImportExportSetting _importExportSetting;

        public FileNameWindowSelection(IImportExportSetting importExportSetting)
        {
            _importExportSetting = importExportSetting;
        }

        public string GetSavedFileName(string filter, string initialDirectory = null)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Filter = filter,
                InitialDirectory = GetFolder(initialDirectory)
            };

            return GetFilenameFromFileDialog(saveFileDialog);
        }

        public string GetOpenedFileName(string filter, string initialDirectory = null)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = filter,
                InitialDirectory = GetFolder(initialDirectory)
            };

            return GetFilenameFromFileDialog(openFileDialog);
        }

        private string GetFolder(string initialDirectory)
        {
            if (String.IsNullOrEmpty(initialDirectory))
            {
                initialDirectory = GetDefaultFolder();
            }

            return initialDirectory;
        }

        private string GetDefaultFolder()
        {
            // A null LastDocumentsDirectory means nothing has been remembered yet, so the Personal
            // (documents) folder is used instead.
            return _importExportSetting.LastDocumentsDirectory ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        private string GetFilenameFromFileDialog(FileDialog fileDialog)
        {
            // ShowDialog returns a nullable bool, and only an explicit true counts as
            // confirmation. Closing or cancelling the dialog falls through to return null.
            if (fileDialog.ShowDialog() == true)
            {
                string fileName = fileDialog.FileName;
                if (!string.IsNullOrWhiteSpace(fileName))
                {
                    // Storing the folder here makes the next dialog without an explicit directory
                    // open where this one ended, e.g. picking C:\Data\a.cfg remembers C:\Data.
                    _importExportSetting.LastDocumentsDirectory = new FileInfo(fileName).DirectoryName;
                }

                return fileName;
            }

            return null;
        }
    }
}
