using System;
using Catel.MVVM;
using CoreCs.Events;
using CoreCli;
using JetBrains.Annotations;

namespace LibCsMvvm.Commands
{
    public interface ICommand : ICatelCommand, IDisposable
    {
        [CanBeNull] Result? Tip { get; }

        bool IsExecuting { get; }

        void UpdateCanExecuteDepends([NotNull] IEventInfoCollection Collection);

        void AddCanExecuteDepends([NotNull] IEventInfoCollection Collection);
        event EventHandler<CommandExecutedEventArgs> GkCommandExecuted;
    }
}
