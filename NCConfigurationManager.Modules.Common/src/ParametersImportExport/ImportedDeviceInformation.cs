/*
 * Exposes the inherited header object as its concrete, settable type.
 */
namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ImportedDeviceInformation : ImportedParameters
    {
        public new ParametersHeaderIO HeaderInformations => _headerInformations;
    }
}
