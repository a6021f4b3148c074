/*
 * Contract for writing parameters with their header to a file path and reading them back.
 */
namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public interface IExportImportService
    {
        void Export(string filePath, IExportedParametersInfo parameters);

        IImportedParametersInfo Import(string filePath);
    }
}
