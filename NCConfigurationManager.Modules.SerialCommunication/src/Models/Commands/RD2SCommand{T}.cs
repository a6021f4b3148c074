/*
 * Command base that turns its response into a typed Result. Execute overrides the base sequence so
 * that parsing happens between receiving the reply and the post-execution delay. Subclasses supply
 * only the parsing step.
 */
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public abstract class RD2SCommand<T> : RD2SCommand, ICommand<T>
    {
        /// <summary>
        /// Called only when HasResponse is true, so an implementation can assume Response is
        /// non-null with status Ok.
        /// </summary>
        protected abstract T ParseResponse();

        protected RD2SCommand(IRD2SProgrammer programmer,
                                string command,
                                int executionMillisecondsTimeout = DefaultExecutionTimeoutMilliseconds,
                                int postExecutionMillisecondsDelay = DefaultPostExecutionMillisecondsDelay,
                                params String[] args)
            : base(programmer, command, executionMillisecondsTimeout, postExecutionMillisecondsDelay, args)
        {
        }

        protected RD2SCommand(IRD2SProgrammer programmer, string command, UInt32 uid, 
                                int executionMillisecondsTimeout = DefaultExecutionTimeoutMilliseconds,
                                int postExecutionMillisecondsDelay = DefaultPostExecutionMillisecondsDelay,
                                params String[] args)
            : base(programmer, command, uid, executionMillisecondsTimeout, postExecutionMillisecondsDelay, args)
        {
        }


        public T Result { get; protected set; }

        public override void Execute()
        {
            OnProgressChanged(0);
            Response = _programmer.SendCommand(Command, ExecutionMillisecondsTimeout);
            // If the status is anything but Ok, Result becomes default(T), which is null for
            // reference types and 0 for int. If SendCommand throws, Result keeps its earlier
            // value.
            Result = HasResponse() ? ParseResponse() : default;
            WaitPostExecutionDelay();
            OnProgressChanged(1);
        }

    }
}
