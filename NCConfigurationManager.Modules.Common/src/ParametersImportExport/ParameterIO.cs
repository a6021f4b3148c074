/*
 * A parameter as a pair of string identifier and string value.
 */
namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ParameterIO : IParameterIO
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }
}
