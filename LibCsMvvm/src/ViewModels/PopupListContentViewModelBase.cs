/*
 * Base for popup list view models. The constructor builds four commands through the factory,
 * passes each to RegisterCommand, and routes its execution to a method that a subclass supplies.
 * Subclasses must implement Prev, Next and Select. CancelSelect can be overridden and by default
 * returns ResCode.No.
 */
using CoreCli;
using CoreCli.Log;
using JetBrains.Annotations;
using LibCsMvvm.Commands;

namespace LibCsMvvm.ViewModels
{
    public abstract class PopupListContentViewModelBase : PopupContentViewModelBase
    {
        protected PopupListContentViewModelBase(ICommandFactory GkCommandFactory, ILog Log) : base(GkCommandFactory, Log)
        {
            // Each Execute method group binds to the parameterless CreateCommand overload because
            // it takes no parameter and returns Result.
            RegisterCommand(
                Select = GkCommandFactory.CreateCommand(SelectExecute, "Select")
                    .Build()
            );
            RegisterCommand(
                Next = GkCommandFactory.CreateCommand(NextExecute, "Next")
                    .Build()
            );
            RegisterCommand(
                Prev = GkCommandFactory.CreateCommand(PrevExecute, "Prev")
                    .Build()
            );
            RegisterCommand(
                CancelSelect = GkCommandFactory.CreateCommand(CancelSelectExecute, "CancelSelect")
                    .Build()
            );
        }

        /// <summary>
        /// The setters are private and are assigned only in the constructor.
        /// </summary>
        [CanBeNull] public ICommand Next { get; private set; }
        [CanBeNull] public ICommand Prev { get; private set; }
        [CanBeNull] public ICommand Select { get; private set; }
        [CanBeNull] public ICommand CancelSelect { get; private set; }

        protected abstract Result PrevExecute();

        protected abstract Result NextExecute();

        protected abstract Result SelectExecute();

        protected virtual Result CancelSelectExecute()
        {
            return ResCode.No;
        }
    }
}
