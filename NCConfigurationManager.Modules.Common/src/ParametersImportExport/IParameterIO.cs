/*
 * Contract for one exported or imported parameter, given as an id and its text value.
 */
namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public interface IParameterIO
    {
        string Id { get; }
        string Value { get; }
    }
}
