/*
 * Base command that sends one text line to an IRD2SProgrammer and stores the reply in Response.
 * Execute raises ProgressChanged with 0, sends the line and blocks up to the timeout, and sleeps
 * for any post-execution delay. It then raises ProgressChanged with 1. ExecuteAsync runs that same
 * sequence in a task. Derived classes use the protected uid constructor for addressed commands,
 * and the fields are protected so those classes can read them.
 */
using NCConfigurationManager.Modules.SerialCommunication.Constants;
using NCConfigurationManager.Modules.SerialCommunication.Services;
using System;
using System.Threading.Tasks;

namespace NCConfigurationManager.Modules.SerialCommunication.Models.Commands
{
    public class RD2SCommand : ICommand
    {
        protected const int DefaultExecutionTimeoutMilliseconds = PR80CommunicationConfiguration.DefaultExecutionTimeoutMilliseconds;
        protected const int DefaultPostExecutionMillisecondsDelay = PR80CommunicationConfiguration.DefaultPostExecutionDelayMilliseconds;

        protected readonly IRD2SProgrammer _programmer;
        protected readonly String _command;
        protected readonly int _postExecutionMillisecondsDelay;
        protected String[] _args;
        protected readonly uint _uid;
        protected readonly bool _isAddressed;

        public int ExecutionMillisecondsTimeout { get; set; }
        public RD2SResponse Response { get; protected set; }
        /// <summary>
        /// The name, then the arguments separated by single spaces, then a carriage return. For
        /// example, "set" with args {"a","1"} gives "set a 1\r", and with no args it gives "set\r".
        /// </summary>
        public string Command => _command + (_args == null || _args.Length == 0 ? "" : " " + string.Join(" ", _args)) + "\r";

        public event EventHandler<CommandProgressChangedEventArgs> ProgressChanged;

        public RD2SCommand(IRD2SProgrammer programmer, string command, 
                            int executionMillisecondsTimeout = DefaultExecutionTimeoutMilliseconds, 
                            int postExecutionMillisecondsDelay = DefaultPostExecutionMillisecondsDelay, 
                            params String[] args)
        {
            _programmer = programmer;
            _command = command;
            ExecutionMillisecondsTimeout = executionMillisecondsTimeout;
            _postExecutionMillisecondsDelay = postExecutionMillisecondsDelay;
            // If a caller passes null as the params array, an empty array is used instead.
            _args = args ?? new String[] { };
        }

        protected RD2SCommand(IRD2SProgrammer programmer, string command, uint uid,
                                int executionMillisecondsTimeout, int postExecutionMillisecondsDelay,
                                params String[] args)
            : this(programmer, command, executionMillisecondsTimeout, postExecutionMillisecondsDelay, args)
        {
            // Only this constructor sets _isAddressed and _uid. The public constructor leaves them
            // false and 0.
            _isAddressed = true;
            _uid = uid;
        }

        private RD2SCommand() { }

        public bool HasResponse()
        {
            // True only when the status is Ok. A missing response, or one that is Fail, Partial or
            // Unknown, gives false.
            return Response != null && Response.Status == RD2SResponseStatus.Ok;
        }

        public virtual void Execute()
        {
            OnProgressChanged(0);
            Response = _programmer.SendCommand(Command, ExecutionMillisecondsTimeout);
            // The delay comes after the reply and blocks the executing thread before completion is
            // reported.
            WaitPostExecutionDelay();
            OnProgressChanged(1);
        }

        protected void WaitPostExecutionDelay()
        {
            // A zero or negative delay skips the sleep entirely.
            if (_postExecutionMillisecondsDelay > 0)
            {
                System.Threading.Thread.Sleep(_postExecutionMillisecondsDelay);
            }
        }

        public virtual Task ExecuteAsync()
        {
            // Exceptions from SendCommand surface through the returned task, not at the call.
            return Task.Factory.StartNew(() => Execute());
        }

        protected void OnProgressChanged(double progress, String message = "")
        {
            // Handlers run on whatever thread executes the command, which is a task thread when
            // ExecuteAsync is used.
            ProgressChanged?.Invoke(this, new CommandProgressChangedEventArgs(progress, message));
        }
    }
}
