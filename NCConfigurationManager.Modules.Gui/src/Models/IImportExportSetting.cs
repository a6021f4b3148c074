/*
 * Remembers the last documents directory used for import and export.
 */
namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IImportExportSetting
    {
        string LastDocumentsDirectory { get; set; }
    }
}
