/*
 * Connects the file-selection base to the open-file dialog of the given selector, passing the
 * filter and the optional initial directory. The lambda runs once, from the base constructor.
 */
using NCConfigurationManager.Modules.Gui.Services;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs
{
    public abstract class AbstractOpenFileSelectionJobSet : AbstractFileSelectionJobSet
    {
        protected AbstractOpenFileSelectionJobSet(
            string translationKey,
           IFileNameWindowSelection filenameWindowSelection,
           string filter,
           string initialDirectory = null)
            : base(translationKey, () => filenameWindowSelection.GetOpenedFileName(filter, initialDirectory))
        { }
    }
}
