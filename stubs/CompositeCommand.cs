// Stand-in for the outside composite command of the Prism library, which no registry serves
// here: one command that reaches every command registered with it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> m_commands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        public void RegisterCommand(ICommand command)
        {
            m_commands.Add(command);
            command.CanExecuteChanged += (sender, e) => CanExecuteChanged?.Invoke(this, e);
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// True when every registered command can execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return m_commands.All(command => command.CanExecute(parameter));
        }

        public void Execute(object parameter)
        {
            foreach (var command in m_commands.ToList())
            {
                command.Execute(parameter);
            }
        }
    }
}
