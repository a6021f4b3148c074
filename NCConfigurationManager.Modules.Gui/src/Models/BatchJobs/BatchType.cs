/*
 * Names the three kinds of batch job: read, write and reflash.
 */
namespace NCConfigurationManager.Modules.Gui.Models.BatchJobs
{
    public enum BatchType
    {
        Read,
        Write,
        Reflash,
    }
}
