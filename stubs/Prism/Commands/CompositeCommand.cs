// Stand-in for Prism's CompositeCommand (Prism is not served by the package registry).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// One command over several: it can execute when it holds commands and each of them can, and
    /// executing it executes them all.
    /// </summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> _registeredCommands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        public void RegisterCommand(ICommand command)
        {
            if (command == this)
            {
                throw new ArgumentException("A composite command cannot hold itself.");
            }

            lock (_registeredCommands)
            {
                if (_registeredCommands.Contains(command))
                {
                    throw new InvalidOperationException("The command is already registered.");
                }

                _registeredCommands.Add(command);
            }

            command.CanExecuteChanged += OnRegisteredCommandCanExecuteChanged;
            OnRegisteredCommandCanExecuteChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// This stub counts a command that implements IActiveAware whatever its IsActive is.
        /// Prism's CompositeCommand, when built to monitor command activity, leaves inactive
        /// commands out of CanExecute and Execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            var commands = Snapshot();
            return commands.Count != 0 && commands.All(c => c.CanExecute(parameter));
        }

        public void Execute(object parameter)
        {
            foreach (var command in Snapshot())
            {
                command.Execute(parameter);
            }
        }

        private List<ICommand> Snapshot()
        {
            lock (_registeredCommands)
            {
                return _registeredCommands.ToList();
            }
        }

        private void OnRegisteredCommandCanExecuteChanged(object sender, EventArgs e)
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
