/*
 * Connects the file-selection base to the save-file dialog of the given selector, passing the
 * filter and the optional initial directory. The lambda runs once, from the base constructor.
 */
using NCConfigurationManager.Modules.Common.Models.Jobs;
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractSaveFileSelectionJobSet : AbstractFileSelectionJobSet
    {
        protected AbstractSaveFileSelectionJobSet(
            string translationKey,
           IFileNameWindowSelection filenameWindowSelection,
           string filter,
           string initialDirectory = null)
            : base(translationKey, () => filenameWindowSelection.GetSavedFileName(filter, initialDirectory))
        { }
    }
}
