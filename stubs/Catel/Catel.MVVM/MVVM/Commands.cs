// Stand-in for Catel (Catel.MVVM): commands.
using System;

namespace Catel.MVVM
{
    public interface ICatelCommand : System.Windows.Input.ICommand
    {
        event EventHandler<CommandExecutedEventArgs> Executed;

        object Tag { get; }

        bool CanExecute();

        void Execute();

        void RaiseCanExecuteChanged();
    }

    public class CommandExecutedEventArgs : EventArgs
    {
        public CommandExecutedEventArgs(ICatelCommand command, object commandParameter = null, string commandPropertyName = null)
        {
            Command = command;
            CommandParameter = commandParameter;
            CommandPropertyName = commandPropertyName;
        }

        public ICatelCommand Command { get; }

        public object CommandParameter { get; }

        public string CommandPropertyName { get; }
    }

    /// <summary>A command with a parameter of type TExecuteParameter.</summary>
    public class Command<TExecuteParameter> : ICatelCommand
    {
        private readonly Action<TExecuteParameter> m_Execute;
        private readonly Func<TExecuteParameter, bool> m_CanExecute;

        public Command(Action<TExecuteParameter> execute, Func<TExecuteParameter, bool> canExecute = null, object tag = null)
        {
            Argument.IsNotNull(nameof(execute), execute);
            m_Execute = execute;
            m_CanExecute = canExecute;
            Tag = tag;
        }

        public event EventHandler CanExecuteChanged;

        public event EventHandler<CommandExecutedEventArgs> Executed;

        public object Tag { get; }

        public bool CanExecute()
        {
            return CanExecute(default(TExecuteParameter));
        }

        public bool CanExecute(TExecuteParameter parameter)
        {
            return m_CanExecute == null || m_CanExecute(parameter);
        }

        bool System.Windows.Input.ICommand.CanExecute(object parameter)
        {
            return CanExecute(ConvertParameter(parameter));
        }

        public void Execute()
        {
            Execute(default(TExecuteParameter));
        }

        public void Execute(TExecuteParameter parameter)
        {
            if (!CanExecute(parameter))
                return;
            m_Execute(parameter);
            Executed?.Invoke(this, new CommandExecutedEventArgs(this, parameter));
        }

        void System.Windows.Input.ICommand.Execute(object parameter)
        {
            Execute(ConvertParameter(parameter));
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler == null)
                return;
            DispatcherHelper.BeginInvoke(() => handler(this, EventArgs.Empty));
        }

        private static TExecuteParameter ConvertParameter(object parameter)
        {
            return parameter is TExecuteParameter typed ? typed : default(TExecuteParameter);
        }
    }

    /// <summary>A command without a parameter.</summary>
    public class Command : Command<object>
    {
        public Command(Action execute, Func<bool> canExecute = null, object tag = null)
            : base(ToAction(execute), canExecute == null ? (Func<object, bool>)null : _ => canExecute(), tag)
        {
        }

        private static Action<object> ToAction(Action execute)
        {
            Argument.IsNotNull(nameof(execute), execute);
            return _ => execute();
        }
    }
}
