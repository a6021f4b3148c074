/*
 * A command that also gives a typed result parsed from its response.
 */
namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public interface ICommand<T> : ICommand
    {
        T Result { get; }
    }
}
