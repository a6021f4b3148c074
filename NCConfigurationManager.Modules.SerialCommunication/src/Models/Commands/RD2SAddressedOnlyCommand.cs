/*
 * Non-generic and generic bases for commands that need a device uid. Each exposes only
 * RD2SCommand's uid-taking constructor and forwards timeout, delay and args unchanged, so no
 * subclass can be built without a uid.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class RD2SAddressedOnlyCommand : RD2SCommand
    {
        public RD2SAddressedOnlyCommand(IRD2SProgrammer programmer, string command, uint uid, int executionMillisecondsTimeout = DefaultExecutionTimeoutMilliseconds, int postExecutionMillisecondsDelay = DefaultPostExecutionMillisecondsDelay, params string[] args) : 
            base(programmer, command, uid, executionMillisecondsTimeout, postExecutionMillisecondsDelay, args)
        {
        }
    }
    
    /// <summary>
    /// Used by commands with a typed result, such as ReadCommand, which supplies ParseResponse.
    /// </summary>
    public abstract class RD2SAddressedOnlyCommand<T> : RD2SCommand<T>
    {
        protected RD2SAddressedOnlyCommand(IRD2SProgrammer programmer, string command, uint uid, int executionMillisecondsTimeout = DefaultExecutionTimeoutMilliseconds, int postExecutionMillisecondsDelay = DefaultPostExecutionMillisecondsDelay, params string[] args) : 
            base(programmer, command, uid, executionMillisecondsTimeout, postExecutionMillisecondsDelay, args)
        {
        }
    }
}
