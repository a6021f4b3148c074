/*
 * Validates a file path entered through a view model by checking that the file exists, that read
 * permission is granted, and that the firmware CRC32 is valid. Each check builds a list of zero or
 * one ValidationResult, hands it to the wrapped view model's SetErrors for the given property, and
 * returns the inverse of what SetErrors returns. The list is passed even when it is empty. An
 * exception during a check is reported with the same error key as a failed check, so callers see
 * one outcome either way.
 */
using NCConfigurationManager.Modules.Common.Models;
using NCConfigurationManager.Modules.Common.Rules.Reflash;
using NCConfigurationManager.Modules.Gui.Models;
using NCConfigurationManager.Modules.Gui.Services;
using NCConfigurationManager.Modules.Gui.ViewModels;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Prism.Ioc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Windows.Controls;

namespace NCConfigurationManager.Modules.Gui.Helpers
{
    public class FileValidationHelper
    {
        private ViewModelBase _viewModel;

        public FileValidationHelper(ViewModelBase viewModel)
        {
            _viewModel = viewModel;
        }

        public bool CheckFileExists(string propertyName, string filePath)
        {
            var validationErrors = new List<ValidationResult>();

            try
            {
                // The FileInfo constructor throws for a null, empty or malformed path; the catch
                // reports that as a missing file.
                var fileInfo = new FileInfo(filePath);
                if (!fileInfo.Exists)
                {
                    validationErrors.Add(new ValidationResult(false, "Error.FileDoesNotExist"));
                }
            }
            catch (Exception)
            {
                validationErrors.Add(new ValidationResult(false, "Error.FileDoesNotExist"));
            }

            // Returns true when SetErrors returns false.
            return !_viewModel.SetErrors(propertyName, validationErrors);
        }

        public bool CheckPermission(string propertyName, string filePath)
        {
            var validationErrors = new List<ValidationResult>();

            try
            {
                // Demand throws when read access to the path is not granted. Any exception here,
                // including one from a bad path, becomes FileAccessDenied.
                FileIOPermission fileIOPermission = new FileIOPermission(FileIOPermissionAccess.Read, AccessControlActions.View, filePath);
                fileIOPermission.Demand();
            }
            catch (Exception)
            {
                validationErrors.Add(new ValidationResult(false, "Error.FileAccessDenied"));
            }

            return !_viewModel.SetErrors(propertyName, validationErrors);
        }

        public bool CheckCrc32(string propertyName, string filePath)
        {
            var validationErrors = new List<ValidationResult>();

            try
            {
                // Any failure to open or parse the file is reported with the same key as a CRC
                // mismatch.
                var firmwareFile = new FirmwareFile(filePath);
                if (!firmwareFile.CheckCrc32())
                {
                    validationErrors.Add(new ValidationResult(false, "Error.InvalidOrCorruptedFirmwareFile"));
                }
            }
            catch (Exception)
            {
                validationErrors.Add(new ValidationResult(false, "Error.InvalidOrCorruptedFirmwareFile"));
            }

            return !_viewModel.SetErrors(propertyName, validationErrors);
        }
    }
}
