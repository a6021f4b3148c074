/*
 * Holds the file-dialog filter that shows .n2cma parameter files and limits selection to them.
 */
namespace NCConfigurationManager.Modules.Gui.Constants
{
    public static class ParametersFileConstants
    {
        public const string FileSelectorFilter = @"NCCM file(*.n2cma)|*.n2cma";
    }
}
