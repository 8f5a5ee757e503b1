/*
 * Declares the command contract: a Catel command that also exposes a Result tip, whether it is
 * executing, event collections that make CanExecute be evaluated again, and an executed event.
 */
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

        void UpdateCanExecuteDepends([CanBeNull] IEventInfoCollection Collection = null);

        void AddCanExecuteDepends([NotNull] IEventInfoCollection Collection);
        event EventHandler<CommandExecutedEventArgs> GkCommandExecuted;
    }
}
