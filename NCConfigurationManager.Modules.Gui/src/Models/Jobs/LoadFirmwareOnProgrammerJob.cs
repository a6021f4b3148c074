/*
 * Uploads a firmware file to the connected programmer in three commands, start, data and end, and
 * each command must get a response. The file's MD5 hash is compared with the hash kept in the
 * application state from the last successful upload, and the upload is skipped when they match
 * unless it is forced. The stored hash is updated only after all three commands succeed.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.SerialCommunication.Models.Commands;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs;

public class LoadFirmwareOnProgrammerJob : JobBase
{
    
    private readonly IApplicationState _applicationState;
    private readonly string _filePath;
    /// <summary>
    /// When true, the upload runs even if the file's hash matches the stored one.
    /// </summary>
    private readonly bool _forceUpload;

    public LoadFirmwareOnProgrammerJob(string filePath, IApplicationState applicationState, IReadOnlyList<IJob> dependencies = null, bool forceUpload = false) : this(filePath, applicationState, dependencies?.ToArray(), forceUpload)
    {
    }

    public LoadFirmwareOnProgrammerJob(string filePath, IApplicationState applicationState, IJob dependency, bool forceUpload = false)
        : this(filePath, applicationState, dependency != null ? new[] { dependency } : null, forceUpload)
    {
    }

    public LoadFirmwareOnProgrammerJob(string filePath, IApplicationState applicationState, IJob[] dependencies, bool forceUpload = false) : base("Job.LoadFirmwareOnProgrammer", dependencies)
    {
        _filePath = filePath;
        _applicationState = applicationState;
        _forceUpload = forceUpload;
    }

    /// <inheritdoc />
    protected override bool ExecuteInternal()
    {
        if (_applicationState.IsProgrammerActionInProgress)
        {
            return false;
        }

        using (new ProgrammerActionHelper(_applicationState))
        using (new ApplicationStatusHelper(_applicationState, "ApplicationStatus.LoadingFirmwareOnProgrammer"))
        {
            // The hash is computed before any command is sent. A missing or unreadable file throws
            // here, and JobBase.Execute marks the job Failed and rethrows.
            byte[] newFileMd5Hash;
            using (var md5 = MD5.Create())
            using (var file = File.OpenRead(_filePath))
                newFileMd5Hash = md5.ComputeHash(file);

            // With no stored hash the file is uploaded. A match counts as success without
            // contacting the programmer.
            if (!_forceUpload && _applicationState.LastLoadedFirmwareMD5Hash != null && newFileMd5Hash.SequenceEqual(_applicationState.LastLoadedFirmwareMD5Hash))
            {
                return true; // Same file as the last loaded one, no need to reload
            }

            var loadFirmwareStartCommand = new LoadFirmwareStartCommand(_applicationState.RD2SProgrammer);
            loadFirmwareStartCommand.Execute();
            // A missing response at any step stops the sequence and leaves the stored hash
            // unchanged, so the next run uploads again.
            if (!loadFirmwareStartCommand.HasResponse())
                return false;

            var loadFirmwareCommand = new LoadFirmwareCommand(_applicationState.RD2SProgrammer, _filePath);
            // Upload progress from the data command drives the job's Progress.
            loadFirmwareCommand.ProgressChanged += (s, e) =>
            {
                Progress = e.Progress;
            };
            loadFirmwareCommand.Execute();
            
            if (!loadFirmwareCommand.HasResponse())
                return false;

            var loadFirmwareEndCommand = new LoadFirmwareEndCommand(_applicationState.RD2SProgrammer);
            loadFirmwareEndCommand.Execute();
            if (!loadFirmwareEndCommand.HasResponse())
                return false;

            // The hash is recorded last, so a partial upload is never treated as loaded.
            _applicationState.LastLoadedFirmwareMD5Hash = newFileMd5Hash;
        }

        return true;
    }
}
