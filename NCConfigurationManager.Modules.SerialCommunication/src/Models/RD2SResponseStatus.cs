/*
 * Outcome of a command. HasResponse treats only Ok as success.
 */
namespace NCConfigurationManager.Modules.SerialCommunication.Models
{
    public enum RD2SResponseStatus
    {
        Ok,
        Fail,
        Partial,
        Unknown
    }
}
