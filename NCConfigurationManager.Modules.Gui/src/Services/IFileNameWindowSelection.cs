/*
 * Asks the user for a file to open or save, given a dialog filter and an optional starting
 * directory.
 */
namespace NCConfigurationManager.Modules.Gui.Services
{
    public interface IFileNameWindowSelection
    {
        string GetOpenedFileName(string filter, string initialDirectory = null);
        string GetSavedFileName(string filter, string initialDirectory = null);
    }
}
