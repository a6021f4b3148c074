/*
 * Callback contract for logging programmer traffic: sent and received data, plus each command's ok
 * or failed outcome.
 */
namespace NCConfigurationManager.Modules.Gui.Loggers
{
    public interface IProgrammerLogger
    {
        void OnCommandStatusOk();
        void OnCommandStatusFailed();
        void Sent(string data);
        void Received(string data);
    }
}
